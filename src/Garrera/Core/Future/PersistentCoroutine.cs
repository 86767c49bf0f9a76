using System.Collections;
using UnityEngine;

namespace Garrera.Core.Future
{
    /// <summary>
    /// Runs coroutines on a hidden object that survives scene loads, so a timeout still fires
    /// after a scene change.
    /// </summary>
    public static class PersistentCoroutine
    {
        private sealed class Runner : MonoBehaviour
        {
        }

        private static Runner runner;

        public static Coroutine Start(IEnumerator routine)
        {
            if (runner == null)
            {
                GameObject host = new GameObject("PersistentCoroutine");
                UnityEngine.Object.DontDestroyOnLoad(host);
                runner = host.AddComponent<Runner>();
            }

            return runner.StartCoroutine(routine);
        }

        public static void Stop(Coroutine coroutine)
        {
            if (coroutine != null && runner != null)
            {
                runner.StopCoroutine(coroutine);
            }
        }
    }
}
