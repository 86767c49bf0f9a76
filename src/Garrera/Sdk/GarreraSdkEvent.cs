/*
 * Plain holder for an event's numeric type code and two native pointers.
 */
using System;

namespace Garrera.Sdk
{
    public class GarreraSdkEvent
    {
        public uint Type;
        public IntPtr Data;
        public IntPtr EventPtr;
    }
}
