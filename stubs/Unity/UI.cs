// Stand-in for the Unity engine's UI, events and event-system modules: what the project's
// scripts and the host's clicks use.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public abstract class UnityEventBase
    {
        internal Delegate m_Calls;
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call)
        {
            m_Calls = Delegate.Combine(m_Calls, call);
        }

        public void Invoke()
        {
            (m_Calls as UnityAction)?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Button : Behaviour
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public bool interactable = true;

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public class BaseEventData
    {
    }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        /// <summary>
        /// Walks from root up through its parents and runs the callback on the first object that
        /// has an active, enabled handler; returns that object, or null.
        /// </summary>
        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData eventData, EventFunction<T> callbackFunction) where T : IEventSystemHandler
        {
            for (var t = root.transform; t != null; t = t.parent)
            {
                var handlers = new List<T>();
                if (t.gameObject.activeInHierarchy)
                    foreach (var c in t.gameObject.GetComponents<T>())
                        if (!(c is Behaviour b) || b.isActiveAndEnabled)
                            handlers.Add(c);
                foreach (var h in handlers)
                {
                    try
                    {
                        callbackFunction(h, eventData);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
                if (handlers.Count > 0)
                    return t.gameObject;
            }
            return null;
        }
    }
}
