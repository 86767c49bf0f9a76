using System;

namespace Persister
{
    /// <summary>
    /// Marks the members that PlayerDataManager writes to and reads from the player's saved data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class CloudSerializedAttribute : Attribute
    {
    }
}
