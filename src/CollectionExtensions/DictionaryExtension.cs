using System;
using System.Collections.Generic;
using System.Globalization;

namespace CollectionExtensions
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// The value under key converted to TResult (data read from JSON may hold a long where an
        /// int is wanted), or defaultValue when the key is missing.
        /// </summary>
        public static TResult GetAs<TKey, TValue, TResult>(this IDictionary<TKey, TValue> dictionary, TKey key, TResult defaultValue)
        {
            TValue value;
            if (!dictionary.TryGetValue(key, out value) || value == null)
            {
                return defaultValue;
            }
            return (TResult)Convert.ChangeType(value, typeof(TResult), CultureInfo.InvariantCulture);
        }
    }
}
