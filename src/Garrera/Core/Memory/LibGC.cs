/*
 * LibGC exposes garbage-collector figures as fixed values: FreeSpaceDivisor reads 3 and discards
 * writes, while HeapSize and FreeBytes read 0. LibGCInitialize copies its inspector divisor into
 * LibGC on Start. When OutputMemoryUsage is set, it draws the figures as labels on every OnGUI
 * call.
 */
using UnityEngine;

namespace Garrera.Core.Memory
{
    public static class LibGC
    {
        public static int FreeSpaceDivisor
        {
            get {
                return 3;
            }
            set {
            }
        }

        public static long HeapSize
        {
            get {
                return 0;
            }
        }

        public static long FreeBytes
        {
            get {
                return 0;
            }
        }
    }

    public class LibGCInitialize : MonoBehaviour
    {
        public bool OutputMemoryUsage = false;

        [Tooltip("Sets how much of the allocated garbage collector memory should be reserved for free space to allow future allocations. Default is 3 which means it will allocate an additional third of the space actually used as free. This will result in GC heap memory usage being roughly 133% of actually used memory. Higher values results in less memory usage but more frequent collections.")]
        [Header("iOS only")]
        public int FreeSpaceDivisor = LibGC.FreeSpaceDivisor;

        void Start()
        {
            LibGC.FreeSpaceDivisor = FreeSpaceDivisor;
        }

        void OnGUI()
        {
            if(OutputMemoryUsage)
            {
                GUI.Label(new Rect(10, 10, 300, 20), "Free Space Divisor: " + LibGC.FreeSpaceDivisor);
                GUI.Label(new Rect(10, 30, 300, 20), string.Format("Heap Size: \t{0:#,0}", LibGC.HeapSize));
                GUI.Label(new Rect(10, 50, 300, 20), string.Format("Free Bytes: \t{0:#,0}", LibGC.FreeBytes));
                // This check guards the percentage against division by zero; with HeapSize at 0
                // the fallback label is drawn.
                if (LibGC.HeapSize != 0)
                {
                    // The percentage uses integer division, so FreeBytes 500 and HeapSize 1500
                    // show 33%.
                    GUI.Label(new Rect(10, 70, 300, 20), "Overhead: \t" + (LibGC.FreeBytes * 100) / (LibGC.HeapSize) + "%");
                }
                else
                {
                    GUI.Label(new Rect(10, 70, 300, 20), "Overhead: \t0%");
                }
            }
        }
    }
}
