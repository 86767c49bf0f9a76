/*
 * Declares three immutable messaging events: a connection status change, an incoming message
 * tagged with its event subtype, and a count of new messages. Each event's value is set once by
 * its constructor.
 */
using Garrera.Core;

namespace Garrera.Sdk.Unity
{
  public class GraphConnectionStateChanged : IGameEvent
  {
    public readonly NetworkConnectionStatus Status;

    public GraphConnectionStateChanged(NetworkConnectionStatus status)
    {
      this.Status = status;
    }
  }

  public class GraphMessageEvent : SubTypeGameEvent<MessageEventType>
  {
    public readonly MessagesIncoming Message;

    public GraphMessageEvent(MessageEventType type, MessagesIncoming message) : base(type)
    {
      this.Message = message;
    }
  }

  public class GraphNewMessagesEvent : IGameEvent
  {
    public readonly int NewMessageCount;

    public GraphNewMessagesEvent(int newMessageCount)
    {
      this.NewMessageCount = newMessageCount;
    }
  }
}
