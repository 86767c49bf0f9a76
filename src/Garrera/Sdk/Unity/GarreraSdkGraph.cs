/*
 * Exposes the native SDK's social network session, account lists and in-app messages to C# code.
 * Asynchronous operations share one pattern: a native call returns a request id, a promise is
 * stored under that id in the container for that kind of request, and its future is handed back.
 * Later, GarreraSdkUnity.Update passes each polled event to ProcessEvent, which pops the promise
 * by id and resolves or rejects it through HandleEvent. A returned id of -1 means the native call
 * failed at once, so the promise is removed and rejected before returning. Synchronous getters
 * read data the native layer already holds, fetched by count and index.
 */
using System;
using System.Collections.Generic;
using Garrera.Core;
using Garrera.Core.Future;
using Garrera.Sdk.Unity.Util;
using UnityEngine;

namespace Garrera.Sdk.Unity
{
    public class GarreraSdkGraph : IGarreraSdkEventHandler
    {
        private EventDispatcher eventDispatcher;
        /// <summary>
        /// There is one container per request kind, so a completion event is matched only against
        /// pending promises of its own kind.
        /// </summary>
        private SharedPromiseContainer connectPromises = new SharedPromiseContainer();
        private SharedPromiseContainer requestAppFriendsPromises = new SharedPromiseContainer();
        private SharedPromiseContainer requestNonAppFriendsPromises = new SharedPromiseContainer();
        private SharedPromiseContainer sendMessagePromises = new SharedPromiseContainer();
        private SharedPromiseContainer requestMessagesPromises = new SharedPromiseContainer();
        private SharedPromiseContainer requestCurrentUserPromises = new SharedPromiseContainer();

        public GarreraSdkGraph(EventDispatcher eventDispatcher)
        {
            this.eventDispatcher = eventDispatcher;
        }
        
        private AccountData invalidUser { get { return new AccountData { AccountId = -1, CoreUserId = -1 }; } }
        public event Action<NetworkConnectionStatus> ConnectionStateChanged;
        public event Action<int> NewMessagesAvailable;

        public NetworkConnectionState ConnectionState
        {
            get { return ConnectionStatus.ConnectionState; }
        }
        public Network SigninNetwork
        {
            get { return ConnectionStatus.Network; }
        }
        /// <summary>
        /// Queries the native layer on every read with no caching, so ConnectionState and
        /// SigninNetwork each make their own call and may reflect different moments.
        /// </summary>
        private NetworkConnectionStatus ConnectionStatus
        {
            get
            {
                return GarreraSdk.NetworkGetConnectionStatus();
            }
        }

        /// <summary>
        /// Unlike the account requests below, this does not require an existing connection; on
        /// success the future resolves with the connection status read when the completion event is
        /// processed.
        /// </summary>
        public Future<NetworkConnectionStatus> Connect(Network signinNetwork)
        {
            int requestId = GarreraSdk.NetworkConnect(signinNetwork);
            IPromise connectPromise = connectPromises.Create<NetworkConnectionStatus>(requestId);
            // Removing the -1 entry keeps a failed start from shadowing later requests under the
            // same key, since Create would otherwise hand back this already-rejected promise.
            if(requestId == -1)
            {
                connectPromises.Remove(requestId);
                connectPromise.Reject(0, "Failed connecting to graph");
            }

            return (Future<NetworkConnectionStatus>)connectPromise.Future;
        }

        

        /// <summary>
        /// Throws InvalidOperationException synchronously when not connected instead of returning a
        /// rejected future; on success the future carries no data, and the refreshed user is then
        /// read with GetCurrentUser.
        /// </summary>
        public Future<VoidResult> RequestCurrentUser()
        {
            if (ConnectionState != NetworkConnectionState.Connected)
            {
                throw new InvalidOperationException("Can't update user data unless connected");
            }

            int requestId = GarreraSdk.AccountRequestCurrent();
            IPromise requestPromise = requestCurrentUserPromises.Create<VoidResult>(requestId);
            if (requestId == -1)
            {
                requestCurrentUserPromises.Remove(requestId);
                requestPromise.Reject(0, "Failed getting current user");
            }

            return (Future<VoidResult>)requestPromise.Future;
        }

        public Future<VoidResult> RequestAppFriends()
        {
            if (ConnectionState != NetworkConnectionState.Connected)
            {
                throw new InvalidOperationException("Can't update user data unless connected");
            }

            int requestId = GarreraSdk.AccountRequestAppFriends();
            IPromise requestPromise = requestAppFriendsPromises.Create<VoidResult>(requestId);
            if (requestId == -1)
            {
                requestAppFriendsPromises.Remove(requestId);
                requestPromise.Reject(0, "Failed getting app friends");
            }

            return (Future<VoidResult>)requestPromise.Future;
        }

        public Future<VoidResult> RequestNonAppFriends()
        {
            if (ConnectionState != NetworkConnectionState.Connected)
            {
                throw new InvalidOperationException("Can't update user data unless connected");
            }

            int requestId = GarreraSdk.AccountRequestNonAppFriends();
            IPromise requestPromise = requestNonAppFriendsPromises.Create<VoidResult>(requestId);
            if (requestId == -1)
            {
                requestNonAppFriendsPromises.Remove(requestId);
                requestPromise.Reject(0, "Failed getting non app friends");
            }

            return (Future<VoidResult>)requestPromise.Future;
        }

        /// <summary>
        /// Starts both requests at once; when not connected, RequestAppFriends throws before the
        /// non-app request is started.
        /// </summary>
        public Future<VoidResult> RequestAllFriends()
        {
            return Combine.WhenAsVoidResult(new IFuture[] { RequestAppFriends(), RequestNonAppFriends() });
        }

        /// <summary>
        /// mask selects which accounts are counted and indexed; both native calls use the same mask
        /// so each index maps into the same set. .Value throws InvalidOperationException if no data
        /// is held for a listed id.
        /// </summary>
        public List<AccountData> GetUsers(uint mask)
        {
            uint amount = GarreraSdk.AccountGetCount(mask);
            var users = new List<AccountData>((int)amount);
            for (uint i = 0; i < amount; ++i)
            {
                int userId = GarreraSdk.AccountGetIdByIndex(i, mask);
                users.Add(GarreraSdk.AccountGetData(userId).Value);
            }

            return users;
        }

        public AccountData? GetUser(int userId)
        {
            return GarreraSdk.AccountGetData(userId);
        }

        public AccountData? GetCurrentUser()
        {
            int userId = GarreraSdk.AccountGetCurrent();
            // -1 is the native value for no current user.
            if (userId == -1)
            {
                return null;
            }

            // Null when the id is valid but no data is held for it.
            return GarreraSdk.AccountGetData(userId);
        }
        /// <summary>
        /// The array length equals the native count for the type, e.g. 3 app messages fill indices
        /// 0 to 2; .Value throws if an index has no message.
        /// </summary>
        public MessagesIncoming[] GetMessages(MessagesType type)
        {
            uint amount = GarreraSdk.MessagesGetMessageCount(type);
            var messages = new MessagesIncoming[amount];

            for (uint messageIndex = 0; messageIndex < amount; ++messageIndex)
            {
                messages[messageIndex] = GarreraSdk.MessagesGetMessageByIndex(messageIndex, type).Value;
            }

            return messages;
        }

        public Result DeleteMessage(uint messageId, MessagesType type)
        {
            // Fetched before deleting because the message can no longer be found once removed, and
            // the Consumed event needs its data.
            var message = GetMessage(messageId, type);
            
            var result = GarreraSdk.MessagesDeleteMessage(messageId);

            // Consumed is dispatched only when deletion succeeded and the message was found;
            // deletion itself is attempted even when the lookup finds nothing.
            if (result == Result.Success && message != null)
            {
                eventDispatcher.Dispatch(new GraphMessageEvent(MessageEventType.Consumed, message.Value));
            }

            return result;
        }

        public IncomingMessage GetIncomingMessage(MessagesIncoming graphMessage)
        {
            return new IncomingMessage(graphMessage);
        }

        public bool CanSendMessageTo(int userId)
        {
            return GarreraSdk.MessagesCanSendMessageTo(userId);
        }

        public Future<VoidResult> SendMessage(MessagesOutgoing message, params int[] userIds)
        {
            // message is passed by ref to the native call, and the recipient count comes from the
            // array, so an empty userIds passes zero recipients.
            int requestId = GarreraSdk.MessagesSendMessage(ref message, userIds, Convert.ToUInt32(userIds.Length));
            IPromise promise = sendMessagePromises.Create<VoidResult>(requestId);
            if (requestId == -1)
            {
                sendMessagePromises.Remove(requestId);
                promise.Reject(0, "Failed sending message");
            }

            return (Future<VoidResult>)promise.Future;
        }

        public Future<int> RequestMessages()
        {
            int requestId = GarreraSdk.MessagesRequestMessages();
            IPromise promise = requestMessagesPromises.Create<int>(requestId);
            if (requestId == -1)
            {
                requestMessagesPromises.Remove(requestId);
                promise.Reject(0, "Failed requesting messages");
            }
            var future = (Future<int>)promise.Future;
            // Runs only when the request resolves. A count of zero or less does nothing; otherwise
            // it dispatches one GraphNewMessagesEvent, then a Received event for every AppMessage
            // and every AppLink message currently held, not only the new ones, and finally raises
            // NewMessagesAvailable. For example, a count of 2 with 5 held app messages and 1 app
            // link yields 6 Received events.
            future.Done += (newMessageCount) =>
            {
                if (newMessageCount <= 0)
                    return;
                
                eventDispatcher.Dispatch(new GraphNewMessagesEvent(newMessageCount));

                var messages = GetMessages(MessagesType.AppMessage);
                for (var i = 0; i < messages.Length; i++) {
                    eventDispatcher.Dispatch(new GraphMessageEvent(MessageEventType.Received, messages[i]));
                }

                messages = GetMessages(MessagesType.AppLink);
                for (var i = 0; i < messages.Length; i++) {
                    eventDispatcher.Dispatch(new GraphMessageEvent(MessageEventType.Received, messages[i]));
                }

                if (NewMessagesAvailable != null) {
                    NewMessagesAvailable(newMessageCount);
                }
            };
            return future;
        }

        /// <summary>
        /// Linear scan over the held messages of one type; returns null when no message has the id.
        /// </summary>
        public MessagesIncoming? GetMessage(uint messageId, MessagesType type)
        {
            var amount = GarreraSdk.MessagesGetMessageCount(type);
            for (uint messageIndex = 0; messageIndex < amount; ++messageIndex)
            {
                var message = GarreraSdk.MessagesGetMessageByIndex(messageIndex, type).Value;
                if (message.MessageId == messageId)
                {
                    return message;
                }
            }
            return null;
        }

        public bool GraphHasCapbility(NetworkCapability graphCapability)
        {
            return GarreraSdk.NetworkHasCapability(graphCapability);
        }

        /// <summary>
        /// Receives every polled SDK event, including ones meant for other handlers, so unknown
        /// types fall through the switch untouched. Events without data are dropped before the
        /// switch, connection status updates included.
        /// </summary>
        void IGarreraSdkEventHandler.ProcessEvent(GarreraSdkEvent e)
        {
            if (e.Data == IntPtr.Zero)
            {
                return;
            }

            switch (e.Type)
            {
                case ((uint)SdkEventTypes.NetworkConnect):
                {
                    var sdkEvent = e.Data.As<EventNetworkConnectCompleted>().Value;
                    // The connect result is folded into Result so that HandleEvent's success test
                    // applies; any value other than Success becomes Error.
                    HandleEvent(e.Type, sdkEvent.RequestId, sdkEvent.Result == NetworkConnectResult.Success ? Result.Success : Result.Error, connectPromises, ConnectionStatus);
                    break;
                }
                case ((uint)SdkEventTypes.NetworkConnectionStatusUpdated):
                    HandleConnectionStatusUpdated();
                    break;
                case ((uint)SdkEventTypes.AccountRequestCurrent):
                {
                    var sdkEvent = e.Data.As<EventAccountRequestCurrentCompleted>().Value;
                    HandleEvent<VoidResult>(e.Type, sdkEvent.RequestId, sdkEvent.Result, requestCurrentUserPromises, null);
                    break;
                }
                case ((uint)SdkEventTypes.AccountRequestAppFriends):
                {
                    var sdkEvent = e.Data.As<EventAccountRequestAppFriendsCompleted>().Value;
                    HandleEvent<VoidResult>(e.Type, sdkEvent.RequestId, sdkEvent.Result, requestAppFriendsPromises, null);
                    break;
                }
                case ((uint)SdkEventTypes.AccountRequestNonAppFriends):
                {
                    var sdkEvent = e.Data.As<EventAccountRequestNonAppFriendsCompleted>().Value;
                    HandleEvent<VoidResult>(e.Type, sdkEvent.RequestId, sdkEvent.Result, requestNonAppFriendsPromises, null);
                    break;
                }
                case ((uint)SdkEventTypes.MessagesSendMessage):
                {
                    var sdkEvent = e.Data.As<EventMessagesSendMessageCompleted>().Value;
                    HandleEvent<VoidResult>(e.Type, sdkEvent.RequestId, sdkEvent.Result, sendMessagePromises, null);
                    break;
                }
                case ((uint)SdkEventTypes.MessagesRequestMessages):
                {
                    var sdkEvent = e.Data.As<EventMessagesRequestMessagesCompleted>().Value;
                    // The new message count becomes the resolved value, which feeds the Done
                    // handler in RequestMessages.
                    HandleEvent(e.Type, sdkEvent.RequestId, sdkEvent.Result, requestMessagesPromises, sdkEvent.NewMessageCount);
                    break;
                }
            }
        }

        /// <summary>
        /// Reads the status twice, one native call each, so the C# event and the dispatched event
        /// are built from separate reads.
        /// </summary>
        private void HandleConnectionStatusUpdated()
        {
            if (ConnectionStateChanged != null)
            {
                ConnectionStateChanged(ConnectionStatus);
            }
            eventDispatcher.Dispatch(new GraphConnectionStateChanged(ConnectionStatus));
        }
        
        /// <summary>
        /// Pop removes the promise before settling it, so a repeated completion for the same id
        /// finds nothing and only logs an error. The result enum is compared by numeric value
        /// against Result.Success, so any enum whose success member shares that value passes;
        /// failures reject with code 0 and a message naming the event type number and the result.
        /// </summary>
        private void HandleEvent<TReturnValue>(uint eventType, int requestId, Enum result, SharedPromiseContainer promiseContainer, TReturnValue returnVal)
        {
            IPromise promise = promiseContainer.Pop(requestId);
            if (promise == null)
            {
                Debug.LogError("No Promise Found : " + requestId);
                return;
            }

            if (Convert.ToInt32(result) == (int)Result.Success)
            {
                promise.Resolve(returnVal);
            }
            else
            {
                promise.Reject(0, "Event Failed for " + eventType + " with error " + result);
            }
        }
    }
}
