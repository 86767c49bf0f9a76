using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Persister;
using UnityEngine;

/// <summary>
/// The player's saved data: one JSON file a name in Application.persistentDataPath, holding the
/// [CloudSerialized] members of the object saved.
/// </summary>
public class PlayerDataManager
{
    private sealed class CloudSerializedResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            property.Ignored = !member.IsDefined(typeof(CloudSerializedAttribute), true);
            // Saved properties may have private setters; they are restored all the same.
            property.Writable = !property.Ignored;
            return property;
        }
    }

    private static readonly JsonSerializerSettings s_Settings = new JsonSerializerSettings
    {
        ContractResolver = new CloudSerializedResolver(),
        Formatting = Formatting.Indented
    };

    private static PlayerDataManager s_Instance;

    public static PlayerDataManager instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new PlayerDataManager();
            }
            return s_Instance;
        }
    }

    private static string PathOf(string fileName)
    {
        return Path.Combine(Application.persistentDataPath, fileName + ".json");
    }

    public void Save(string fileName, object data)
    {
        File.WriteAllText(PathOf(fileName), JsonConvert.SerializeObject(data, s_Settings));
    }

    /// <summary>
    /// Fills target in place from the saved file; with no file, target keeps its values.
    /// </summary>
    public void Load(string fileName, object target)
    {
        string path = PathOf(fileName);
        if (File.Exists(path))
        {
            JsonConvert.PopulateObject(File.ReadAllText(path), target, s_Settings);
        }
    }
}
