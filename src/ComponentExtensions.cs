using UnityEngine;

public static class ComponentExtensions
{
    /// <summary>
    /// Reuses an existing T. Unity's null check treats a destroyed component as absent.
    /// </summary>
    public static T GetOrAddComponent<T>(this Component component) where T : Component
    {
        T found = component.GetComponent<T>();
        return null != found ? found : component.gameObject.AddComponent<T>();
    }
}
