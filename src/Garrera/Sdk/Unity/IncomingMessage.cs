/*
 * Wraps a received message record. Id, type and timestamp come straight from the stored record.
 * Data, sender, type string and extras are fetched from the native SDK by message id on every
 * access, so none of them is cached.
 */
using UnityEngine;

namespace Garrera.Sdk.Unity
{
  public class IncomingMessage
  {
    private MessagesIncoming message;

    public IncomingMessage(MessagesIncoming graphMessage)
    {
      this.message = graphMessage;
    }

    public uint MessageId
    {
      get
      {
        return this.message.MessageId;
      }
    }

    public MessagesType GraphMessageType
    {
      get
      {
        return this.message.MessageType;
      }
    }

    public ulong Timestamp
    {
      get
      {
        return this.message.Timestamp;
      }
    }

    public string Data
    {
      get
      {
        return GarreraSdk.MessagesGetMessageData(this.message.MessageId);
      }
    }

    public int SenderId
    {
      get
      {
        return GarreraSdk.MessagesGetMessageSender(this.message.MessageId);
      }
    }

    public AccountData GetSender()
    {
      // Looks up the sender id again, then fetches that account's data.
      int senderId = GarreraSdk.MessagesGetMessageSender(MessageId);
      return GarreraSdk.AccountGetData(senderId).Value;
    }

    /// <summary>
    /// This is a string fetched from the SDK, not the stored MessagesType returned by
    /// GraphMessageType.
    /// </summary>
    public string MessageType
    {
      get
      {
        return GarreraSdk.MessagesGetMessageType(this.message.MessageId);
      }
    }

    public string GetExtra(string key)
    {
      return GarreraSdk.MessagesGetMessageExtra(this.message.MessageId, key);
    }
  }
}
