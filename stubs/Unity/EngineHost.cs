// Not part of Unity: the stand-in's own class, through which the host program (the example or a
// test) runs frames, lets time pass, registers prefabs and clicks buttons, as the engine and the
// player would.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class EngineHost
    {
        public const float FrameTime = 0.05f;

        internal static int s_BuildingAsset;

        public static string PersistentDataPath
        {
            set { Application.persistentDataPath = value; }
        }

        public static SystemLanguage? SystemLanguage
        {
            set { Application.s_Language = value; }
        }

        /// <summary>The root objects of the scene.</summary>
        public static IEnumerable<GameObject> Roots
        {
            get { return GameObject.s_Roots.ToList(); }
        }

        /// <summary>Builds an asset (no script runs in it) that Resources.Load finds under path.</summary>
        public static GameObject Prefab(string path, Action<GameObject> build)
        {
            s_BuildingAsset++;
            try
            {
                var go = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
                build(go);
                Resources.s_Prefabs[path] = go;
                return go;
            }
            finally
            {
                s_BuildingAsset--;
            }
        }

        /// <summary>Runs one frame: Start where due, Update, due Invokes, coroutines, LateUpdate, OnGUI.</summary>
        public static void Frame()
        {
            Time.frameCount++;
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;
            var behaviours = Roots.SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>()).ToList();
            foreach (var b in behaviours.Where(b => !b.m_Started && b.isActiveAndEnabled))
            {
                b.m_Started = true;
                Messages.Send(b, "Start");
            }
            foreach (var b in behaviours.Where(b => b.m_Started && b.isActiveAndEnabled))
                Messages.Send(b, "Update");
            foreach (var b in behaviours.Where(b => b))
            {
                foreach (var due in b.m_Invokes.Where(i => i.Value <= Time.time).ToList())
                {
                    b.m_Invokes.Remove(due);
                    Messages.Send(b, due.Key);
                }
                foreach (var c in b.m_Coroutines.ToList())
                    c.Step();
            }
            foreach (var b in behaviours.Where(b => b.m_Started && b.isActiveAndEnabled))
                Messages.Send(b, "LateUpdate");
            foreach (var b in behaviours.Where(b => b.m_Started && b.isActiveAndEnabled))
                Messages.Send(b, "OnGUI");
        }

        /// <summary>Runs frames until the given game time has passed.</summary>
        public static void Advance(float seconds)
        {
            for (float t = 0; t < seconds - 1e-4f; t += FrameTime)
                Frame();
        }

        /// <summary>The application goes to the background (true) or comes back (false).</summary>
        public static void Pause(bool paused)
        {
            foreach (var b in Roots.SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>()))
                Messages.Send(b, "OnApplicationPause", paused);
        }

        /// <summary>The player quits: every script hears OnApplicationQuit.</summary>
        public static void Quit()
        {
            foreach (var b in Roots.SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>()))
                Messages.Send(b, "OnApplicationQuit");
        }

        /// <summary>Clicks the active, interactable button of that name; false when there is none.</summary>
        public static bool Click(string name)
        {
            var button = Roots.SelectMany(r => r.GetComponentsInChildren<UI.Button>())
                .FirstOrDefault(b => b.name == name && b.isActiveAndEnabled && b.interactable);
            if (button == null)
                return false;
            // The finger goes down and up over the button, then the button is clicked.
            Lean.LeanTouch.Press(true);
            button.onClick.Invoke();
            return true;
        }

        /// <summary>A tap on the screen where no UI element is.</summary>
        public static void Tap()
        {
            Lean.LeanTouch.Press(false);
        }

        /// <summary>Another scene loads: every object not kept by DontDestroyOnLoad is destroyed.</summary>
        public static void UnloadScene()
        {
            foreach (var root in Roots.Where(r => !r.m_DontDestroyOnLoad))
                Object.Destroy(root);
        }

        /// <summary>Destroys every object of the scene and forgets the prefabs, as between two runs.</summary>
        public static void Reset()
        {
            foreach (var root in Roots)
                Object.Destroy(root);
            Resources.s_Prefabs.Clear();
        }
    }
}
