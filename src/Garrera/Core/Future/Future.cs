using System.Collections;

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
  /// Maps one result to a further future, so asynchronous steps can be chained.
  /// </summary>
  public delegate Future<TFutureResult> ChainedFutureDelegate<TResult, TFutureResult> (TResult result);

  public delegate void FutureDelegate<T> (T result);

  public delegate void FutureObjectDelegate (object result);

  /// <summary>
  /// The code is an int, so values outside ErrorCode can be reported as well.
  /// </summary>
  public delegate void FutureErrorDelegate (int code, string message,
                                            object data);
}
