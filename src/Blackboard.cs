using System.Collections.Generic;
using Persister;
using UnityEngine;

/// <summary>
/// What the hint system knows: facts by name, each a number or a string, and where the camera
/// should look. Facts added as persistent are kept in the player's data ("Blackboard").
/// </summary>
public class Blackboard
{
    private const string FILE_NAME = "Blackboard";

    private readonly Dictionary<string, object> m_Facts = new Dictionary<string, object>();

    [CloudSerialized]
    public Dictionary<string, object> persistentFacts = new Dictionary<string, object>();

    public Transform cameraTarget;

    public Blackboard()
    {
        PlayerDataManager.instance.Load(FILE_NAME, this);
        foreach (KeyValuePair<string, object> fact in persistentFacts)
        {
            m_Facts[fact.Key] = fact.Value;
        }
    }

    public bool FactExistsAsNumber(string name)
    {
        object value;
        return m_Facts.TryGetValue(name, out value) && (value is double || value is long);
    }

    public double getFactAsNumber(string name)
    {
        return System.Convert.ToDouble(m_Facts[name]);
    }

    public void addFact(string name, string value, bool persistent = false)
    {
        Add(name, value, persistent);
    }

    public void addFact(string name, double value, bool persistent = false)
    {
        Add(name, value, persistent);
    }

    /// <summary>
    /// The facts and the camera target, for a reader.
    /// </summary>
    public override string ToString()
    {
        List<string> facts = new List<string>();
        foreach (KeyValuePair<string, object> fact in m_Facts)
        {
            facts.Add(fact.Key + " = " + fact.Value);
        }
        return string.Join(", ", facts) + "; camera target: " + (null != cameraTarget ? cameraTarget.name : "none");
    }

    private void Add(string name, object value, bool persistent)
    {
        m_Facts[name] = value;
        if (persistent)
        {
            persistentFacts[name] = value;
            PlayerDataManager.instance.Save(FILE_NAME, this);
        }
    }
}
