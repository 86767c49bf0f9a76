using Garrera.Core.Future;

namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// Calls a remote JSON-RPC method with positional arguments; the future gets the reply as T.
    /// </summary>
    public interface IRpcInvoker
    {
        Future<T> Invoke<T>(string method, params object[] parameters);
    }
}
