namespace Garrera.Core.Future
{
  /// <summary>
  /// The result of a future that carries no value; it is always null.
  /// </summary>
  public sealed class VoidResult
  {
  }
}
