/*
 * Future<T> holds one asynchronous outcome, which is either a value or an error with a code,
 * message and data, and passes it to Done or Error handlers. The constructor and state fields are
 * protected, so a derived type settles the future. Adding a handler after the outcome is known
 * calls it at once. Coroutine lets a Unity coroutine wait for the outcome.
 */
using System.Collections;
using UnityEngine;

namespace Garrera.Core.Future
{
  public interface IFuture
  {
    event FutureObjectDelegate Done;
    event FutureErrorDelegate Error;

    IEnumerator Coroutine {
      get;
    }

    bool HasValue { get; }
    bool HasError { get; }
    bool HasResult { get; }
  }

  /// <summary>
  /// Turns a result into a further future, so one asynchronous step can follow another.
  /// </summary>
  public delegate Future<TFutureResult> ChainedFutureDelegate<TResult, TFutureResult> (TResult result);

  public delegate void FutureDelegate<T> (T result);

  public delegate void FutureObjectDelegate (object result);

  public delegate void FutureErrorDelegate (int code, string message,
                                            object data);

  /// <summary>
  /// The reading side of a promise. A handler added after the future settled is called at once
  /// and not kept.
  /// </summary>
  public class Future<T> : IFuture
  {
    protected bool isResolved;
    protected bool isRejected;
    protected T resolvedResult;
    protected int errorCode;
    protected string errorMessage;
    protected object errorData;

    protected FutureDelegate<T> resolveCallback;
    protected FutureObjectDelegate resolveObjectCallback;
    protected FutureErrorDelegate rejectCallback;

    protected Future ()
    {
    }

    public event FutureDelegate<T> Done
    {
      add
      {
        // The handler is kept only while the future is pending; after a rejection it is dropped,
        // because Done can no longer fire.
        if (isResolved)
          value (resolvedResult);
        else if (!isRejected)
          resolveCallback += value;
      }
      remove { resolveCallback -= value; }
    }

    /// <summary>
    /// Handlers added through IFuture go into their own object-typed list, apart from
    /// resolveCallback, and get resolvedResult boxed.
    /// </summary>
    event FutureObjectDelegate IFuture.Done
    {
      add
      {
        if (isResolved)
          value (resolvedResult);
        else if (!isRejected)
          resolveObjectCallback += value;
      }
      remove { resolveObjectCallback -= value; }
    }

    public event FutureErrorDelegate Error
    {
      add
      {
        if (isRejected)
          value (errorCode, errorMessage, errorData);
        else if (!isResolved)
          rejectCallback += value;
      }
      remove { rejectCallback -= value; }
    }

    /// <summary>
    /// Yields until the future settles, so a coroutine can wait on it.
    /// </summary>
    public IEnumerator Coroutine
    {
      get
      {
        // When Unity's coroutine runner drives this, it checks once per frame and finishes after
        // either resolve or reject.
        while (!HasResult)
          yield return null;
      }
    }

    public bool HasValue { get { return isResolved; } }
    public bool HasError { get { return isRejected; } }
    public bool HasResult { get { return isResolved || isRejected; } }

    /// <summary>
    /// Matches FutureErrorDelegate, so it can be added to Error; it logs the code and message and
    /// ignores data.
    /// </summary>
    public void DefaultErrorHandler (int code, string message, object data)
    {
      Debug.LogError ("Future error " + code + ": " + message);
    }
  }
}
