using System.Runtime.InteropServices;
using Garrera.Sdk.Unity;

namespace Garrera.Sdk
{
/// <summary>
/// Payloads of the completion events that the graph and RPC wrappers read in place from
/// GarreraSdkEvent.Data. Pack = 1, as for the service events: the native declarations are packed
/// the same way, so ResponseData starts at offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventNetworkConnectCompleted
{
    public int RequestId;
    public NetworkConnectResult Result;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventAccountRequestCurrentCompleted
{
    public int RequestId;
    public Result Result;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventAccountRequestAppFriendsCompleted
{
    public int RequestId;
    public Result Result;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventAccountRequestNonAppFriendsCompleted
{
    public int RequestId;
    public Result Result;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventMessagesSendMessageCompleted
{
    public int RequestId;
    public Result Result;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventMessagesRequestMessagesCompleted
{
    public int RequestId;
    public Result Result;
    public int NewMessageCount;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventJsonRpcInvokeCompleted
{
    public int RequestId;
    public JsonRpcResult Result;
    public string ResponseData;
    public int JsonRpcErrorCode;
    public string JsonRpcErrorMessage;
}
}
