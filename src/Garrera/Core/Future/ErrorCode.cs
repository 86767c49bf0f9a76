/*
 * Negative error codes for rejecting a future; Reject defaults to UnknownError.
 */
namespace Garrera.Core.Future
{
  public enum ErrorCode
  {
    UnknownError = -1,
    Timeout = -2,
  }
}
