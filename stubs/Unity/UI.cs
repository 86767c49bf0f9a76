// Stand-in for the Unity engine's UI and events modules: what the project's
// scripts and the host's clicks use.
using System;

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

        /// <summary>
        /// Only listeners added with AddListener run here; Unity's UnityEvent also calls the
        /// persistent listeners set up in the Inspector.
        /// </summary>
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
