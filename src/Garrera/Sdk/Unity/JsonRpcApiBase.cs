using Garrera.Core.Future;

namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// Base of the remote APIs that GarreraSdkUnity.GetRemoteApi hands out; it sets RpcInvoker, and
    /// each method of the API sends its call through Invoke.
    /// </summary>
    public abstract class JsonRpcApiBase
    {
        public IRpcInvoker RpcInvoker { get; set; }

        protected Future<T> Invoke<T>(string method, params object[] parameters)
        {
            return RpcInvoker.Invoke<T>(method, parameters);
        }
    }
}
