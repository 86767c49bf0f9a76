// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// MonoBehaviour, Transform, ScriptableObject): a plain stand-in that lets the project's scripts
// run outside the engine, not a rebuild of it. EngineHost drives its frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool m_Destroyed;

        public string name { get; set; }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
                return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        internal Object CloneShallow()
        {
            return (Object)MemberwiseClone();
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Cloner.Clone(original, parent);
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Clone(original, null);
        }

        /// <summary>
        /// This stub tears the object down at once, sending OnDisable and OnDestroy before the call
        /// returns; Unity defers Destroy until after the current frame's updates.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
                go.DestroyTree();
            else if (obj is Component c && !(c is Transform))
                c.gameObject.RemoveComponent(c);
            else if (!IsNull(obj))
                obj.m_Destroyed = true;
        }

        /// <summary>
        /// Unity honours DontDestroyOnLoad only for a root object and warns for a child; this stub
        /// marks the root of the target's hierarchy instead.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null)
                go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.s_Roots.ToList()
                .SelectMany(r => r.GetComponentsInChildren<Component>())
                .OfType<T>().ToArray();
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            var obj = (ScriptableObject)Activator.CreateInstance(type, true);
            Serialization.FillDefaults(obj);
            obj.name = type.Name;
            Messages.Send(obj, "Awake");
            Messages.Send(obj, "OnEnable");
            return obj;
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_Roots = new List<GameObject>();

        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_IsAsset;
        internal bool m_DontDestroyOnLoad;
        internal bool m_ActiveSelf = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            m_IsAsset = EngineHost.s_BuildingAsset > 0;
            var t = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            t.m_GameObject = this;
            m_Components.Add(t);
            if (!m_IsAsset)
                s_Roots.Add(this);
            foreach (var c in components.Where(c => c != typeof(RectTransform)))
                AddComponent(c);
        }

        public Transform transform
        {
            get { return (Transform)m_Components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public int layer { get; set; }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (m_IsAsset || m_Destroyed || !m_ActiveSelf)
                    return false;
                var p = transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (value == m_ActiveSelf)
                return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (activeInHierarchy != was)
                OnHierarchyActiveChanged(!was);
        }

        internal void OnHierarchyActiveChanged(bool active)
        {
            foreach (var go in Tree())
            {
                if (go != this && !go.m_ActiveSelf)
                    continue;
                if (go != this && go.transform.parent.gameObject.activeInHierarchy != active)
                    continue;
                foreach (var b in go.m_Components.OfType<Behaviour>().ToList())
                    b.OnActiveChanged(active);
            }
        }

        internal IEnumerable<GameObject> Tree()
        {
            yield return this;
            foreach (var child in transform.m_Children.ToList())
                foreach (var go in child.gameObject.Tree())
                    yield return go;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.m_Type) == null)
                    AddComponent(req.m_Type);
            if (type == typeof(RectTransform))
            {
                var old = transform;
                var rt = new RectTransform();
                rt.CopyFrom(old);
                m_Components[0] = rt;
                return rt;
            }
            var c = (Component)Activator.CreateInstance(type, true);
            Serialization.FillDefaults(c);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (c is Behaviour b && activeInHierarchy)
                b.OnActiveChanged(true);
            return c;
        }

        internal void RemoveComponent(Component c)
        {
            if (c is Behaviour b)
                b.OnDestroyed();
            m_Components.Remove(c);
            c.m_Destroyed = true;
        }

        internal void DestroyTree()
        {
            if (m_Destroyed)
                return;
            if (activeInHierarchy)
                OnHierarchyActiveChanged(false);
            foreach (var go in Tree().ToList())
            {
                foreach (var b in go.m_Components.OfType<Behaviour>().ToList())
                    b.OnDestroyed();
                foreach (var c in go.m_Components)
                    c.m_Destroyed = true;
                go.m_Destroyed = true;
            }
            transform.SetParent(null, false);
            s_Roots.Remove(this);
        }

        public T GetComponent<T>()
        {
            return m_Components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(Type type)
        {
            return m_Components.FirstOrDefault(type.IsInstanceOfType);
        }

        public T[] GetComponents<T>()
        {
            return m_Components.OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return Tree().Where(go => includeInactive || go.activeInHierarchy)
                .SelectMany(go => go.m_Components.OfType<T>()).ToArray();
        }

        /// <summary>
        /// Unity's GameObject.Find also takes a slash-separated path and walks the hierarchy by it;
        /// this stub only matches an object's whole name.
        /// </summary>
        public static GameObject Find(string name)
        {
            return s_Roots.ToList().SelectMany(r => r.Tree())
                .FirstOrDefault(go => go.activeInHierarchy && go.name == name);
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject.transform; }
        }

        public new string name
        {
            get { return m_GameObject.name; }
            set { m_GameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return m_GameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return m_GameObject.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return m_GameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            for (var t = transform; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy)
                    continue;
                var c = t.gameObject.GetComponent<T>();
                if (c != null)
                    return c;
            }
            return default(T);
        }

        public override string ToString()
        {
            return (m_GameObject == null ? "null" : m_GameObject.name) + " (" + GetType().FullName + ")";
        }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_IsEnabledNow;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
                if (m_Awoken && gameObject.activeInHierarchy)
                    SetEnabledNow(value);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_IsEnabledNow; }
        }

        internal void OnActiveChanged(bool active)
        {
            if (active && !m_Awoken)
            {
                m_Awoken = true;
                Messages.Send(this, "Awake");
            }
            if (m_Enabled && !m_Destroyed)
                SetEnabledNow(active);
            if (!active && this is MonoBehaviour mb)
                mb.StopAllCoroutines();
        }

        void SetEnabledNow(bool value)
        {
            if (m_IsEnabledNow == value)
                return;
            m_IsEnabledNow = value;
            Messages.Send(this, value ? "OnEnable" : "OnDisable");
        }

        internal void OnDestroyed()
        {
            if (m_Destroyed)
                return;
            if (m_IsEnabledNow)
                SetEnabledNow(false);
            if (this is MonoBehaviour mb)
            {
                mb.StopAllCoroutines();
                mb.CancelInvoke();
            }
            if (m_Awoken)
                Messages.Send(this, "OnDestroy");
            m_Destroyed = true;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> m_Coroutines = new List<Coroutine>();
        internal List<KeyValuePair<string, float>> m_Invokes = new List<KeyValuePair<string, float>>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            m_Coroutines.Add(c);
            c.Step();
            return c;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
                routine.m_Done = true;
            m_Coroutines.Remove(routine);
        }

        public void StopAllCoroutines()
        {
            foreach (var c in m_Coroutines)
                c.m_Done = true;
            m_Coroutines.Clear();
        }

        public void Invoke(string methodName, float time)
        {
            m_Invokes.Add(new KeyValuePair<string, float>(methodName, Time.time + time));
        }

        public void CancelInvoke()
        {
            m_Invokes.Clear();
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> m_Children = new List<Transform>();
        Transform m_Parent;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        internal void CopyFrom(Transform other)
        {
            m_GameObject = other.m_GameObject;
            m_Parent = other.m_Parent;
            m_Children.AddRange(other.m_Children);
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
            if (m_Parent != null)
                m_Parent.m_Children[m_Parent.m_Children.IndexOf(other)] = this;
            foreach (var c in m_Children)
                c.m_Parent = this;
        }

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get { return m_Parent == null ? this : m_Parent.root; }
        }

        /// <summary>
        /// Unity's Transform.Find accepts a slash-separated path to a deeper descendant; this stub
        /// only compares the names of direct children.
        /// </summary>
        public Transform Find(string n)
        {
            return m_Children.FirstOrDefault(c => c.gameObject.name == n);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Children.ToList().GetEnumerator();
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == m_Parent)
                return;
            bool wasActive = gameObject.activeInHierarchy;
            Vector3 pos = position;
            Quaternion rot = rotation;
            if (m_Parent != null)
                m_Parent.m_Children.Remove(this);
            else
                GameObject.s_Roots.Remove(gameObject);
            m_Parent = p;
            if (p != null)
                p.m_Children.Add(this);
            else if (!gameObject.m_IsAsset && !gameObject.m_Destroyed)
                GameObject.s_Roots.Add(gameObject);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
            if (gameObject.activeInHierarchy != wasActive)
                gameObject.OnHierarchyActiveChanged(!wasActive);
        }

        public Vector3 position
        {
            get { return m_Parent == null ? localPosition : m_Parent.TransformPoint(localPosition); }
            set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent == null ? localRotation : m_Parent.rotation * localRotation; }
            set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            var local = localRotation * Vector3.Scale(localScale, p) + localPosition;
            return m_Parent == null ? local : m_Parent.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (m_Parent != null)
                p = m_Parent.InverseTransformPoint(p);
            var q = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(q.x / localScale.x, q.y / localScale.y, q.z / localScale.z);
        }
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// Unity measures anchoredPosition from the anchor reference point set by the anchors and
        /// pivot; this stub has no anchors and reads and writes localPosition's x and y.
        /// </summary>
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
    }

    /// <summary>As the engine's serializer leaves them: serialized arrays, lists and strings are never null.</summary>
    internal static class Serialization
    {
        internal static void FillDefaults(Object target)
        {
            for (var type = target.GetType(); type.Assembly != typeof(Object).Assembly; type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.GetValue(target) != null || !(f.IsPublic || f.IsDefined(typeof(SerializeField))))
                        continue;
                    var t = f.FieldType;
                    if (t == typeof(string))
                        f.SetValue(target, "");
                    else if (t.IsArray && t.GetElementType() != typeof(object) && !t.GetElementType().IsInterface)
                        f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                    else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                        f.SetValue(target, Activator.CreateInstance(t));
                }
        }
    }

    /// <summary>Calls the engine messages (Awake, Start, Update, ...) by name, as the engine does.</summary>
    internal static class Messages
    {
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> s_Cache = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        internal static MethodInfo Find(Type type, string name, Type[] parameters)
        {
            var key = new KeyValuePair<Type, string>(type, name + parameters.Length);
            if (!s_Cache.TryGetValue(key, out var m))
            {
                for (var t = type; m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, parameters, null);
                s_Cache[key] = m;
            }
            return m;
        }

        internal static void Send(Object target, string name, params object[] args)
        {
            var m = Find(target.GetType(), name, args.Select(a => a.GetType()).ToArray());
            if (m == null)
                return;
            try
            {
                var r = m.Invoke(target, args);
                if (r is IEnumerator e && target is MonoBehaviour mb)
                    mb.StartCoroutine(e);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }
}
