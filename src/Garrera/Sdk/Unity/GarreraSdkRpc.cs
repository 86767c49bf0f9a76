/*
 * Turns remote method calls into native JSON-RPC requests, and their completions back into typed
 * results. Invoke serializes the argument array to JSON, starts the native call and keeps a string
 * promise under the returned request id; ProcessEvent later pops that promise and settles it with
 * the raw response or an error. Callers receive a second, typed promise chained onto the first, so
 * deserialization happens on completion.
 */
using System;
using Garrera.Core.Future;
using Garrera.Core.Json;
using Garrera.Sdk.Unity.Util;

namespace Garrera.Sdk.Unity
{
    public class GarreraSdkRpc : IRpcInvoker, IGarreraSdkEventHandler
    {
        /// <summary>
        /// Codes for failures raised here rather than taken from the server's JSON-RPC error code.
        /// </summary>
        public enum RpcErrorCode
        {
            Error = 10000,
            Timeout = 15000,
        }

        private SharedPromiseContainer requestPromises = new SharedPromiseContainer();

        public Future<T> Invoke<T>(string method, params object[] parameters)
        {
            var promise = new Promise<T>();
            var parametersJson = JsonMapper.ToJson(parameters);
            int requestId = GarreraSdk.JsonRpcInvoke(method, parametersJson);
            var request = requestPromises.Create<string>(requestId);
            var future = (Future<string>)request.Future;
            future.Done += delegate(string json)
            {
                T result;
                // A null response resolves with default(T) instead of being parsed.
                if (json == null)
                {
                    result = default(T);
                    promise.Resolve(result);
                }
                else
                {
                    // A reply that does not convert to T rejects the call instead of throwing
                    // into event processing.
                    try
                    {
                        result = JsonMapper.ToObject<T>(json);
                    }
                    catch (Exception exception)
                    {
                        promise.Reject((int)RpcErrorCode.Error, exception.Message);
                        return;
                    }
                    promise.Resolve(result);
                }
            };
            // Errors on the raw request pass straight through with their code and message.
            future.Error += promise.Reject;

            return promise.Future;
        }

        void IGarreraSdkEventHandler.ProcessEvent(GarreraSdkEvent e)
        {
            if (e.Data == IntPtr.Zero)
            {
                return;
            }

            // Only JSON-RPC completions are handled here; an id with no pending promise is ignored
            // without logging.
            if (e.Type == Constants.EventJsonRpcInvokeCompleted)
            {
                var data = e.Data.As<EventJsonRpcInvokeCompleted>().Value;
                IPromise promise = requestPromises.Pop(data.RequestId);
                if (promise == null)
                {
                    return;
                }
                // Checked before the result switch, so this message rejects with the server's code
                // whatever Result reports.
                if (data.JsonRpcErrorMessage == "Method not found")
                {
                    promise.Reject(data.JsonRpcErrorCode, data.JsonRpcErrorMessage);
                    return;
                }
                switch (data.Result)
                {
                    case JsonRpcResult.Ok:
                        promise.Resolve(data.ResponseData);
                        break;
                    case JsonRpcResult.RpcError:
                        promise.Reject(data.JsonRpcErrorCode, data.JsonRpcErrorMessage);
                        break;
                    case JsonRpcResult.Error:
                        promise.Reject((int)RpcErrorCode.Error, "Rpc: Unknown error", null);
                        break;
                    // A timeout reported by the native layer rejects with RpcErrorCode.Timeout.
                    case JsonRpcResult.TimedOut:
                        promise.Reject((int)RpcErrorCode.Timeout, "Rpc: Request timed out", null);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
