using System.Runtime.InteropServices;

namespace Garrera.Sdk
{
/// <summary>
/// Structs that cross to the native library. Sequential with natural alignment: the native
/// declarations have the same fields in the same order. A string field crosses as a char*, an enum
/// as a 4-byte int.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct AccountData
{
    public int AccountId;
    public long CoreUserId;
}

[StructLayout(LayoutKind.Sequential)]
public struct MessagesIncoming
{
    public uint MessageId;
    public MessagesType MessageType;
    public ulong Timestamp;
}

/// <summary>
/// Returned by value from the native layer.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct NetworkConnectionStatus
{
    public NetworkConnectionState ConnectionState;
    public Network Network;
}

[StructLayout(LayoutKind.Sequential)]
public struct InitParameter
{
    public ConfigKey Key;
    public string Value;
}

[StructLayout(LayoutKind.Sequential)]
public struct KeyValuePair
{
    public string Key;
    public string Value;
}

[StructLayout(LayoutKind.Sequential)]
public struct AccountCredentials
{
    public string Email;
}

[StructLayout(LayoutKind.Sequential)]
public struct AccountKingdomDataFieldValue
{
    public AccountKingdomDataField Field;
    public string Value;
}

[StructLayout(LayoutKind.Sequential)]
public struct GiftingGiftInfo
{
    public uint ClaimId;
}

[StructLayout(LayoutKind.Sequential)]
public struct MessagesOutgoing
{
    public string Type;
    public string Data;
}

[StructLayout(LayoutKind.Sequential)]
public struct MessagesAppInvite
{
    public string Message;
}

[StructLayout(LayoutKind.Sequential)]
public struct MultiplayerClientStatus
{
    public long UserId;
    public MultiplayerClientStatusType Status;
}

[StructLayout(LayoutKind.Sequential)]
public struct MultiplayerRoomDiscriminator
{
    public string Name;
}

[StructLayout(LayoutKind.Sequential)]
public struct ServiceMessage
{
    public uint MessageId;
    public uint ServiceId;
}

[StructLayout(LayoutKind.Sequential)]
public struct ServiceResource
{
    public string Path;
}

[StructLayout(LayoutKind.Sequential)]
public struct ServiceAsset
{
    public string Path;
}

[StructLayout(LayoutKind.Sequential)]
public struct Avatar
{
    public string Url;
}
}
