using System.Collections.Generic;
using Persister;

/// <summary>
/// The production in progress, by slot id, loaded from and saved to the player's data
/// ("Refinements").
/// </summary>
public static class Refinements
{
    private const string FILE_NAME = "Refinements";

    private class SavedRefinements
    {
        [CloudSerialized] public Dictionary<string, Refinement> contents = new Dictionary<string, Refinement>();
    }

    private static SavedRefinements s_Instance;

    public static Dictionary<string, Refinement> Contents
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new SavedRefinements();
                PlayerDataManager.instance.Load(FILE_NAME, s_Instance);
            }
            return s_Instance.contents;
        }
    }

    public static void Save()
    {
        PlayerDataManager.instance.Save(FILE_NAME, s_Instance);
    }
}
