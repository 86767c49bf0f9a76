/*
 * Converts objects to and from JSON text through Newtonsoft.Json. ToJson and ToObject share one
 * settings object, whose resolver renames any member that carries JsonNameAttribute. A name set by
 * JsonName is therefore written and read back the same way.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Garrera.Core.Json
{
    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }

    internal struct PropertyMetadata
    {
        public MemberInfo Info;
        public bool IsField;
        public Type Type;
    }

    /// <summary>
    /// Maps objects to JSON text and back: public fields and properties, named by JsonName where
    /// one is given. Malformed text throws.
    /// </summary>
    public static class JsonMapper
    {
        private sealed class JsonNameResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                // Only the property name changes, and the base resolver's other settings stay. A
                // member without the attribute keeps its C# name.
                JsonNameAttribute jsonName = member.GetCustomAttribute<JsonNameAttribute>();
                if (jsonName != null)
                {
                    property.PropertyName = jsonName.Name;
                }
                return property;
            }
        }

        /// <summary>
        /// Built once for the whole process. Its resolver caches each type's contract, so a type's
        /// attributes are read only once.
        /// </summary>
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new JsonNameResolver()
        };

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj, settings);
        }

        public static T ToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, settings);
        }
    }
}
