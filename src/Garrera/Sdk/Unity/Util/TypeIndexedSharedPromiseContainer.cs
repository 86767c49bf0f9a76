/*
 * Holds pending promises by request key, so work started now can be settled when its completion
 * arrives later. Create hands back the existing promise when the key is already present instead of
 * adding a second. Pop fetches and removes in one step, so each stored promise is handed out once.
 * A missing key reads as null instead of throwing.
 */
using System.Collections.Generic;
using Garrera.Core.Future;

namespace Garrera.Sdk.Unity.Util
{
    class TypeIndexedSharedPromiseContainer<KeyType>
    {
        private Dictionary<KeyType, IPromise> promises;

        public TypeIndexedSharedPromiseContainer()
        {
            promises = new Dictionary<KeyType, IPromise>();
        }

        public IPromise this[KeyType id]
        {
            get
            {
                IPromise promise = null;
                if (!promises.TryGetValue(id, out promise))
                {
                    return null;
                }

                return promise;
            }
        }

        public bool Contains(KeyType id)
        {
            return promises.ContainsKey(id);
        }

        public IPromise Pop(KeyType id)
        {
            IPromise promise = this[id];
            Remove(id);
            return promise;
        }

        public void Remove(KeyType id)
        {
            promises.Remove(id);
        }

        public IPromise Create<T>(KeyType id, float timeoutSeconds = 0f)
        {
            IPromise promise = this[id];
            if (promise != null)
            {
                return promise;
            }

            promise = new Promise<T>();
            // The default of 0 gives a plain Promise<T>; a positive timeout wraps it in a
            // TimeoutPromise.
            if (timeoutSeconds > 0f)
            {
                promise = new TimeoutPromise<T>((Promise<T>)promise, timeoutSeconds);
            }

            promises.Add(id, promise);
            return promise;
        }
    }
}
