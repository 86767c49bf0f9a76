/*
 * Implements the writable side of a future, plus a wrapper that rejects it after a delay.
 * Promise<T> is itself the Future<T> it hands out, so settling it sets the inherited state fields
 * and calls the inherited callbacks directly. TimeoutPromise<T> starts a timer coroutine when it
 * is built: an explicit Resolve or Reject stops the timer, and once the timer fires, later calls
 * are ignored.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Garrera.Core.Future 
{
    public sealed class Promise<T> : Future<T>, IPromise
    {
        /// <summary>
        /// Shared instances that are settled from the start, so any Resolve or Reject on them
        /// throws.
        /// </summary>
        public static readonly Promise<T> Resolved = new Promise<T> { isResolved = true, resolvedResult = default(T) };
        public static readonly Promise<T> Rejected = new Promise<T> { isRejected = true, errorCode = (int)ErrorCode.UnknownError, errorMessage = "Pre-rejected error", errorData = null };

        public Promise() : base()
        {}

        public Future<T> Future
        {
            get
            {
                return this;
            }
        }

        IFuture IPromise.Future
        {
            get
            {
                return this;
            }
        }

        public void Resolve(T result)
        {

            // A promise settles once: a second Resolve or Reject of either kind throws
            // InvalidOperationException and leaves the stored outcome unchanged.
            if (isRejected)
            {
                throw new InvalidOperationException("Can't resolve an already rejected promise.");
            }

            if (isResolved)
            {
                throw new InvalidOperationException("Can't resolve an already resolved promise.");
            }
            
            isResolved = true;
            resolvedResult = result;

            if (resolveCallback != null)
            {
                resolveCallback(result);
            }

            // The typed callback and the object-typed callback both receive the same result, the
            // typed one first.
            if (resolveObjectCallback != null)
            {
                resolveObjectCallback(result);
            }
        }

        void IPromise.Resolve(object result)
        {
            // The cast throws InvalidCastException when result is not a T.
            Resolve((T)result);
        }

        public void Reject(int code = (int)ErrorCode.UnknownError, string message = "", object data = null)
        {

            if (isRejected)
            {
                throw new InvalidOperationException("Can't reject an already rejected promise.");
            }

            if (isResolved)
            {
                throw new InvalidOperationException("Can't reject an already resolved promise.");
            }

            isRejected = true;
            errorCode = code;
            errorMessage = message;
            errorData = data;

            if (rejectCallback != null)
            {
                rejectCallback(code, message, data);
            }
        }

    }

    public sealed class TimeoutPromise<T> : IPromise
    {
        private readonly Promise<T> basePromise;
        private readonly float timeoutSeconds;

        private bool timedOut;
        private Coroutine coroutine;

        public TimeoutPromise(Promise<T> basePromise, float timeoutSeconds)
        {
            if (basePromise == null)
            {
                throw new NullReferenceException("The basePromise must not be null");
            }

            this.basePromise = basePromise;
            timedOut = false;
            this.timeoutSeconds = timeoutSeconds;

            // The timer starts here, so the timeout counts from when the wrapper is created, not
            // from any later call.
            coroutine = PersistentCoroutine.Start(RejectIfTimedout());
        }

        public IFuture Future
        {
            get { return basePromise.Future; }
        }

        public void Resolve(object result)
        {
            // After a timeout the base promise is already rejected, so late calls are dropped
            // instead of reaching its double-settle exception.
            if (timedOut)
            {
                return;
            }

            basePromise.Resolve((T)result);
            PersistentCoroutine.Stop(coroutine);
        }

        public void Reject(int code = (int)ErrorCode.UnknownError, string message = "", object data = null)
        {
            if (timedOut)
            {
                return;
            }

            basePromise.Reject(code, message, data);
            PersistentCoroutine.Stop(coroutine);
        }

        private IEnumerator RejectIfTimedout()
        {
            // WaitForSeconds follows Unity's scaled time, so a lower Time.timeScale makes the real
            // wait longer.
            yield return new WaitForSeconds(timeoutSeconds);

            if (!basePromise.HasResult)
            {
                // The flag is set before rejecting, so any Resolve or Reject made from a rejection
                // callback is ignored. With a timeoutSeconds of 2.5, the message reads "Promise
                // timed out after 2.5s".
                timedOut = true;
                basePromise.Reject((int)ErrorCode.Timeout, "Promise timed out after " + timeoutSeconds + "s");
            }
        }
    }
}
