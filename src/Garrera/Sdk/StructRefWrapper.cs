/*
 * Copies a struct into unmanaged memory, exposes its address, reads back possibly modified
 * contents through Unmarshal, and frees the memory on Dispose. Call Unmarshal before Dispose,
 * which zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Garrera.Sdk
{
    internal class StructRefWrapper<T> : IDisposable where T : struct
    {
        private byte[] _copy;

        public StructRefWrapper(ref T data)
        {
            var size = Marshal.SizeOf(data);
            NativePtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(data, NativePtr, false);
            _copy = new byte[size];
            Marshal.Copy(NativePtr, _copy, 0, size);
        }

        public IntPtr NativePtr { get; private set; }

        public T Unmarshal()
        {
            return (T)Marshal.PtrToStructure(NativePtr, typeof(T));
        }

        public void Dispose()
        {
            if (NativePtr != IntPtr.Zero)
            {
                // Restoring the construction-time bytes makes DestroyStructure free the
                // marshaller's own buffers, not pointers native code wrote.
                Marshal.Copy(_copy, 0, NativePtr, _copy.Length);
                Marshal.DestroyStructure(NativePtr, typeof(T));
                Marshal.FreeHGlobal(NativePtr);
                NativePtr = IntPtr.Zero;
            }
        }
    }
}
