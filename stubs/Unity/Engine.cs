// Stand-in for the Unity engine's services (logging, time, application, resources, coroutines,
// layers, physics, camera, animation, GUI and attributes): only what the project's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Debug
    {
        static void Write(LogType type, string message, string stackTrace)
        {
            Console.WriteLine(type == LogType.Log ? message : type + ": " + message);
            Application.RaiseLog(message, stackTrace, type);
        }

        public static void Log(object message)
        {
            Write(LogType.Log, message?.ToString() ?? "Null", Environment.StackTrace);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message?.ToString() ?? "Null", Environment.StackTrace);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message?.ToString() ?? "Null", Environment.StackTrace);
        }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch,
        English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic,
        Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese,
        Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
        Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }

        static string s_PersistentDataPath;

        /// <summary>The host may set it (EngineHost.PersistentDataPath); a temporary folder otherwise.</summary>
        public static string persistentDataPath
        {
            get
            {
                // Unity gives each app its own data folder on the device. Here it is one fixed
                // folder under the system temp path, created on each read if it is missing.
                if (s_PersistentDataPath == null)
                    s_PersistentDataPath = Path.Combine(Path.GetTempPath(), "garrera-persistent");
                Directory.CreateDirectory(s_PersistentDataPath);
                return s_PersistentDataPath;
            }
            internal set { s_PersistentDataPath = value; }
        }

        internal static SystemLanguage? s_Language;

        /// <summary>The host may set it; otherwise the language of the current UI culture.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                if (s_Language.HasValue)
                    return s_Language.Value;
                var culture = CultureInfo.CurrentUICulture;
                while (!culture.IsNeutralCulture && !Equals(culture, CultureInfo.InvariantCulture))
                    culture = culture.Parent;
                return Enum.TryParse(culture.EnglishName, out SystemLanguage l) ? l : SystemLanguage.Unknown;
            }
        }

        /// <summary>
        /// A fixed string here, where Unity gives the running engine's version.
        /// </summary>
        public static string unityVersion
        {
            get { return "stand-in"; }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        /// <summary>
        /// Here it is the frame-driven game time, so it only moves when the host runs frames and
        /// always equals Time.time. In Unity it follows the real clock whatever the frame rate or
        /// time scale.
        /// </summary>
        public static float realtimeSinceStartup
        {
            get { return time; }
        }
        public static int frameCount { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen starts at a fixed 1080 by 1920, while Unity reports the actual window size.
        /// </summary>
        public static int width { get; internal set; } = 1080;
        public static int height { get; internal set; } = 1920;
    }

    public static class SystemInfo
    {
        public static string deviceModel
        {
            get { return "stand-in " + Environment.OSVersion.Platform; }
        }
    }

    /// <summary>Answers as a device with no Java would: no class, field or value is found.</summary>
    public static class AndroidJNI
    {
        public static IntPtr FindClass(string name)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig)
        {
            return IntPtr.Zero;
        }

        public static int GetStaticIntField(IntPtr clazz, IntPtr fieldID)
        {
            return 0;
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] bytes { get; }

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(bytes); }
        }
    }

    /// <summary>
    /// Loads the files under the output's Resources folder (text and bytes as TextAsset, a
    /// ScriptableObject type from a JSON file of its fields) and the prefabs the host registered.
    /// </summary>
    public static class Resources
    {
        internal static readonly Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        static Object Load(string path, Type type)
        {
            if (s_Prefabs.TryGetValue(path, out var prefab))
                return typeof(Component).IsAssignableFrom(type) ? prefab.GetComponent(type) : prefab;
            var folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            var file = Directory.Exists(folder)
                ? Directory.GetFiles(folder).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path))
                : null;
            if (file == null)
                return null;
            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                var asset = ScriptableObject.CreateInstance(type);
                JsonConvert.PopulateObject(File.ReadAllText(file), asset);
                asset.name = Path.GetFileName(path);
                return asset;
            }
            return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    /// <summary>A running coroutine: nested enumerators, and what it waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour m_Owner;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        float m_ResumeTime;
        Coroutine m_WaitFor;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Stack.Push(routine);
        }

        internal void Step()
        {
            if (m_Done || Time.time < m_ResumeTime || (m_WaitFor != null && !m_WaitFor.m_Done))
                return;
            m_WaitFor = null;
            while (m_Stack.Count > 0)
            {
                var top = m_Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    more = false;
                    m_Stack.Clear();
                    break;
                }
                if (!more)
                {
                    m_Stack.Pop();
                    continue;
                }
                switch (top.Current)
                {
                    case WaitForSeconds w:
                        m_ResumeTime = Time.time + w.m_Seconds;
                        return;
                    case Coroutine c:
                        m_WaitFor = c;
                        return;
                    case IEnumerator nested:
                        m_Stack.Push(nested);
                        continue;
                    default:
                        return;
                }
            }
            m_Done = true;
            m_Owner.m_Coroutines.Remove(this);
        }
    }

    public struct LayerMask
    {
        static readonly List<string> s_Names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        /// <summary>The project's own layer names get the next free layer on first use.</summary>
        public static int NameToLayer(string layerName)
        {
            if (!s_Names.Contains(layerName))
                s_Names.Add(layerName);
            return s_Names.IndexOf(layerName);
        }

        public static string LayerToName(int layer)
        {
            return layer >= 0 && layer < s_Names.Count ? s_Names[layer] : "";
        }
    }

    public struct RaycastHit
    {
        public Transform transform { get; }
    }

    public static class Physics
    {
        /// <summary>The stand-in has no colliders, so a ray never hits.</summary>
        public static bool Raycast(Ray ray, float maxDistance, int layerMask)
        {
            return false;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }

    public sealed class Camera : Behaviour
    {
        public int cullingMask = -1;

        public static Camera main
        {
            // Any Camera found is returned, whatever its tag. Unity gives the first enabled camera
            // tagged MainCamera.
            get { return FindObjectOfType<Camera>(); }
        }

        /// <summary>There is no renderer: a world point lands 100 pixels a unit from the screen's centre.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var offset = position - transform.position;
            return new Vector3(Screen.width / 2f + offset.x * 100f, Screen.height / 2f + offset.y * 100f, offset.z);
        }
    }

    public sealed class Animator : Behaviour
    {
        public string currentState { get; private set; }

        public void Play(string stateName)
        {
            // Play only records the state name and nothing animates, while Unity's Animator plays
            // the state.
            currentState = stateName;
        }
    }

    public class Renderer : Component
    {
    }

    public class Sprite : Object
    {
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class GUI
    {
        /// <summary>There is no renderer: a label is written as a line, "[GUI] text".</summary>
        public static void Label(Rect position, string text)
        {
            Console.WriteLine("[GUI] " + text);
        }
    }

    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }

    public abstract class PropertyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : PropertyAttribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : PropertyAttribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
        public string fileName { get; set; }
        public int order { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type m_Type;

        public RequireComponent(Type requiredComponent)
        {
            m_Type = requiredComponent;
        }
    }
}
