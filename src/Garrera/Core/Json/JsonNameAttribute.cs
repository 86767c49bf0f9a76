using System;

namespace Garrera.Core.Json
{
    /// <summary>
    /// The name a field or property takes in JSON text, in place of its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class JsonNameAttribute : Attribute
    {
        public JsonNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
