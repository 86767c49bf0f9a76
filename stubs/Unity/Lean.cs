// Stand-in for the Lean Touch plugin: finger down and up events, raised by the host's taps
// (EngineHost.Tap) and clicks on UI buttons (EngineHost.Click, over the GUI).
using System;
using UnityEngine;

namespace Lean
{
    public class LeanFinger
    {
        public bool IsOverGui { get; internal set; }

        public Ray GetRay(Camera camera)
        {
            return new Ray(camera.transform.position, camera.transform.rotation * new Vector3(0, 0, 1));
        }
    }

    public static class LeanTouch
    {
        public static event Action<LeanFinger> OnFingerDown;
        public static event Action<LeanFinger> OnFingerUp;

        internal static void Press(bool overGui)
        {
            var finger = new LeanFinger { IsOverGui = overGui };
            OnFingerDown?.Invoke(finger);
            OnFingerUp?.Invoke(finger);
        }
    }
}
