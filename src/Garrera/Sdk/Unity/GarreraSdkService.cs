/*
 * Relays native service property message notifications to C# subscribers and reads the
 * sub-messages stored under a service message. ProcessEvent reads the event payload as the
 * matching struct, logs it, and raises PropertyMessageAvailable or PropertyMessageInvalidated;
 * events of any other type, or without data, are ignored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Garrera.Sdk.Unity
{
    public class GarreraSdkService : IGarreraSdkEventHandler
    {
        public event Action<EventServicePropertyMessageAvailable> PropertyMessageAvailable;
        public event Action<EventServicePropertyMessageInvalidated> PropertyMessageInvalidated;

        void IGarreraSdkEventHandler.ProcessEvent(GarreraSdkEvent e)
        {
            if (e.Data == IntPtr.Zero)
            {
                return;
            }
            switch (e.Type)
            {
                case (uint)SdkEventTypes.ServicePropertyMessageAvailable:
                    HandlePropertyMessageAvailable(e.Data.As<EventServicePropertyMessageAvailable>().Value);
                    break;
                case (uint)SdkEventTypes.ServicePropertyMessageInvalidated:
                    HandlePropertyMessageInvalidated(e.Data.As<EventServicePropertyMessageInvalidated>().Value);
                    break;
            }
        }

        /// <summary>
        /// Sub-message ids are fetched by index and then resolved to messages; ids whose lookup
        /// returns null are skipped, so the list can be shorter than the count, e.g. 3 sub-messages
        /// with one missing give 2 entries.
        /// </summary>
        public List<ServiceMessage> GetSubMessages(uint messageId)
        {
            var amount = GarreraSdk.ServiceGetSubMessageCount(messageId);
            var messages = new List<ServiceMessage>((int)amount);
            for (uint i = 0; i < amount; i++)
            {
                var message = GarreraSdk.ServiceGetMessage(GarreraSdk.ServiceGetSubMessageByIndex(messageId, i));
                if (message != null)
                {
                    messages.Add(message.Value);
                }
            }

            return messages;
        }

        private void HandlePropertyMessageAvailable(EventServicePropertyMessageAvailable result)
        {
            Debug.Log(result);

            // Nothing is raised when no handler is subscribed; the event is still logged.
            if (PropertyMessageAvailable != null)
            {
                PropertyMessageAvailable(result);
            }
        }

        private void HandlePropertyMessageInvalidated(EventServicePropertyMessageInvalidated result)
        {
            Debug.Log(result);

            if (PropertyMessageInvalidated != null)
            {
                PropertyMessageInvalidated(result);
            }
        }
    }
}
