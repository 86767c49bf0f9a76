/*
 * Mirrors native service property-message events as packed sequential structs, each holding a
 * pointer and count for property and asset arrays; their Get methods hand these to AsArray, which
 * copies the native elements into new managed arrays.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AOT;

namespace Garrera.Sdk
{
[System.Serializable]
[System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventServicePropertyMessageAvailable
{
    public uint MessageId;
    public System.IntPtr PropertyArray;
    public uint PropertyCount;
    public System.IntPtr AssetArray;
    public uint AssetCount;

    public KeyValuePair[] GetPropertyArray()
    {
        return PropertyArray.AsArray<KeyValuePair>(PropertyCount);
    }
    public ServiceAsset[] GetAssetArray()
    {
        return AssetArray.AsArray<ServiceAsset>(AssetCount);
    }
}

public static class IntPtrExtensions
{
	/// <summary>
	/// Returns null for a null pointer, otherwise a marshaled copy of the struct at that address.
	/// </summary>
	public static T? As<T>(this System.IntPtr ptr) where T : struct
	{
		return ptr == System.IntPtr.Zero 
			? default(T?) 
			: (T?)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(T));
	}
	
    /// <summary>
    /// Reads a null-terminated ANSI string; a null pointer gives null.
    /// </summary>
    public static string AsString(this System.IntPtr ptr)
    {
		return ptr == System.IntPtr.Zero 
			? default(string) 
			: System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptr);
	}

	public static bool HasValue(this System.IntPtr ptr)
	{
		return ptr != System.IntPtr.Zero;
	}

	/// <summary>
	/// A zero length returns an empty array without reading the pointer.
	/// </summary>
	public static T[] AsArray<T>(this System.IntPtr ptr, uint length) where T : struct
	{
		var array = new T[length];

		int size = Marshal.SizeOf(typeof(T));
		for(uint i = 0; i < length; i++)
		{
			array[i] = (T)Marshal.PtrToStructure(ptr, typeof(T));
			// Advances by T's marshaled size, so elements must be contiguous: 12-byte elements are
			// read at offsets 0, 12, 24.
			ptr = new IntPtr(ptr.ToInt64() + size);
		}
		return array;
	}

}

[System.Serializable]
[System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventServicePropertyMessageInvalidated
{
    public uint MessageId;
    public System.IntPtr PropertyArray;
    public uint PropertyCount;
    public System.IntPtr AssetArray;
    public uint AssetCount;
    public ServiceMessageInvalidationReason InvalidationReason;

    public KeyValuePair[] GetPropertyArray()
    {
        return PropertyArray.AsArray<KeyValuePair>(PropertyCount);
    }
    public ServiceAsset[] GetAssetArray()
    {
        return AssetArray.AsArray<ServiceAsset>(AssetCount);
    }
}
}
