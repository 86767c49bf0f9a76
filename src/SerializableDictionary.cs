using System.Collections.Generic;
using UnityEngine;

// a Dictionary controlled by 2 serialized Lists.
// List updates on serialize, Dictionaryupdates on deserialize.
[System.Serializable]
public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, ISerializationCallbackReceiver
{
    [SerializeField]
    private List<TKey> _keys;

    [SerializeField]
    private List<TValue> _values;

    // save the dictionary to lists
    public void OnBeforeSerialize()
    {
        _keys = new List<TKey>(Count);
        _values = new List<TValue>(Count);

        foreach (KeyValuePair<TKey, TValue> pair in this)
        {
            _keys.Add(pair.Key);
            _values.Add(pair.Value);
        }
    }

    // load dictionary from lists
    public void OnAfterDeserialize()
    {
        Clear();

        // Only as many pairs as the shorter list holds are loaded; a repeated key makes Add throw.
        for (int i = 0; i != Mathf.Min(_keys.Count, _values.Count); ++i)
        {
            Add(_keys[i], _values[i]);
        }
    }
}
