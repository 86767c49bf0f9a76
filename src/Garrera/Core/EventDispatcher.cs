using System;
using System.Collections.Generic;
using UnityEngine;

namespace Garrera.Core
{
    /// <summary>
    /// Queues the events dispatched during a frame and hands them to the listeners when its owner
    /// calls Update; an event dispatched by a listener waits for the next Update.
    /// </summary>
    public class EventDispatcher : ScriptableObject
    {
        private readonly List<IGameEvent> queue = new List<IGameEvent>();

        public event Action<IGameEvent> Dispatched;

        public void Dispatch(IGameEvent gameEvent)
        {
            queue.Add(gameEvent);
        }

        public void Update()
        {
            var due = queue.ToArray();
            queue.Clear();
            foreach (var gameEvent in due)
            {
                if (Dispatched != null)
                {
                    Dispatched(gameEvent);
                }
            }
        }
    }
}
