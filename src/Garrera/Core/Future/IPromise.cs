/*
 * Writing side of a future: Resolve or Reject settles the IFuture it exposes.
 */
namespace Garrera.Core.Future
{
  public interface IPromise
  {
    IFuture Future { get; }

    void Resolve (object result);
    void Reject (int code = (int)ErrorCode.UnknownError,
                  string message = "", object data = null);
  }
}
