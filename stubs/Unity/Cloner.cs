// Stand-in for the engine's Object.Instantiate: clones a hierarchy, and points the references
// inside the clone (fields, arrays, lists, event listeners) at the clone's own objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    internal static class Cloner
    {
        internal static Object Clone(Object original, Transform parent)
        {
            if (original is ScriptableObject so)
            {
                var copy = so.CloneShallow();
                copy.m_Destroyed = false;
                return copy;
            }
            var sourceRoot = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            int building = EngineHost.s_BuildingAsset;
            EngineHost.s_BuildingAsset = 0;
            GameObject root;
            try
            {
                root = CloneTree(sourceRoot, map);
            }
            finally
            {
                EngineHost.s_BuildingAsset = building;
            }
            foreach (var pair in map)
                if (pair.Value is Component c && !(c is Transform))
                    Remap(c, map);
            root.name = sourceRoot.name + "(Clone)";
            if (parent != null)
                root.transform.SetParent(parent, false);
            if (root.activeInHierarchy)
                root.OnHierarchyActiveChanged(true);
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name);
            go.layer = source.layer;
            // Built inactive so no script runs before the references are remapped.
            go.SetActive(false);
            if (source.transform is RectTransform)
                go.AddComponent<RectTransform>();
            var t = go.transform;
            t.localPosition = source.transform.localPosition;
            t.localRotation = source.transform.localRotation;
            t.localScale = source.transform.localScale;
            map[source] = go;
            map[source.transform] = t;
            foreach (var c in source.m_Components.Skip(1))
            {
                var copy = (Component)c.CloneShallow();
                copy.m_GameObject = go;
                if (copy is Behaviour b)
                {
                    b.m_Awoken = false;
                    b.m_Started = false;
                    b.m_IsEnabledNow = false;
                }
                if (copy is MonoBehaviour mb)
                {
                    mb.m_Coroutines = new List<Coroutine>();
                    mb.m_Invokes = new List<KeyValuePair<string, float>>();
                }
                go.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform)
                CloneTree(child.gameObject, map).transform.SetParent(t, false);
            // Restored without lifecycle; the caller activates the whole clone at once.
            go.m_ActiveSelf = source.activeSelf;
            return go;
        }

        static void Remap(object target, Dictionary<Object, Object> map)
        {
            // Only fields declared in script types are rewritten here, including private fields,
            // fields that are not serialized, and delegates. Unity's Instantiate carries over only
            // serialized fields. References held by built-in components, apart from Button.onClick
            // below, are not pointed at the clone, unlike in Unity.
            for (var type = target.GetType(); type != null && type.Assembly != typeof(Object).Assembly; type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(target, RemapValue(f.GetValue(target), map));
            if (target is UI.Button button)
                button.onClick = (UI.Button.ButtonClickedEvent)RemapValue(button.onClick, map);
        }

        static object RemapValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o:
                    return map.TryGetValue(o, out var mapped) ? mapped : o;
                case Array a:
                    var arr = (Array)a.Clone();
                    for (int i = 0; i < arr.Length; i++)
                        arr.SetValue(RemapValue(arr.GetValue(i), map), i);
                    return arr;
                case IList list when value.GetType().IsGenericType:
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (var item in list)
                        copy.Add(RemapValue(item, map));
                    return copy;
                case Delegate d:
                    return Delegate.Combine(d.GetInvocationList().Select(x =>
                        x.Target is Object t && map.TryGetValue(t, out var m) ? Delegate.CreateDelegate(x.GetType(), m, x.Method) : x).ToArray());
                case UnityEventBase e:
                    var ev = (UnityEventBase)Activator.CreateInstance(e.GetType());
                    ev.m_Calls = (Delegate)RemapValue(e.m_Calls, map);
                    return ev;
            }
            return value;
        }
    }
}
