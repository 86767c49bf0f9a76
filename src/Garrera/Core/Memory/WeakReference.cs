using System;
using System.Runtime.Serialization;

namespace Garrera.Core.Memory
{
    /// <summary>
    /// Generic version of the WeakReference class.
    /// </summary>
    /// <typeparam name="T">The type the WeakReference holds.</typeparam>
    [Serializable]
    public class WeakReference<T> : WeakReference where T : class
    {
        #region Ctors

        public WeakReference(T target)
            : base(target)
        {
        }

        public WeakReference(T target, bool trackResurrection)
            : base(target, trackResurrection)
        {
        }

        protected WeakReference(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// The referenced object, or null if it has been collected.
        /// </summary>
        public new T Target
        {
            // The cast throws InvalidCastException if something other than a T was set through the
            // base class.
            get { return (T)base.Target; }
            set { base.Target = value; }
        }

        /// <summary>
        /// Implicit conversion to object.
        /// </summary>
        public static implicit operator T(WeakReference<T> weakRef)
        {
            // Throws NullReferenceException when weakRef itself is null. Returns null once the
            // target has been collected.
            return weakRef.Target;
        }

        /// <summary>
        /// Implicit conversion to WeakReference.
        /// </summary>
        public static implicit operator WeakReference<T>(T obj)
        {
            // Each conversion creates a new reference that does not track resurrection.
            return new WeakReference<T>(obj);
        }
    }
}
