// Stand-in for the DOTween plugin: tweens move their target over the engine's frames with their
// ease, then call OnComplete. A hidden runner object updates them every frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        OutCubic
    }

    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
    public delegate void TweenCallback();

    public class Tween
    {
        internal float m_Duration;
        internal float m_Elapsed;
        /// <summary>
        /// Left unset, the ease is Linear, this enum's first member. DOTween's default ease is
        /// OutQuad, which this enum does not have.
        /// </summary>
        internal Ease m_Ease;
        internal TweenCallback m_OnComplete;
        internal Func<bool> m_TargetGone = () => false;
        internal Action m_Begin;
        internal Action<float> m_Apply;

        /// <summary>Advances the tween; true once it has finished.</summary>
        internal bool Step(float deltaTime)
        {
            if (m_TargetGone())
                return true;
            if (m_Begin != null)
            {
                m_Begin();
                m_Begin = null;
            }
            m_Elapsed += deltaTime;
            float t = m_Duration <= 0 ? 1 : Mathf.Clamp01(m_Elapsed / m_Duration);
            m_Apply(m_Ease == Ease.OutCubic ? 1 - (1 - t) * (1 - t) * (1 - t) : t);
            if (t < 1)
                return false;
            m_OnComplete?.Invoke();
            return true;
        }
    }

    public class Tweener : Tween
    {
    }

    public static class DOTween
    {
        sealed class Runner : MonoBehaviour
        {
            internal readonly List<Tween> m_Tweens = new List<Tween>();

            void Update()
            {
                foreach (var tween in m_Tweens.ToArray())
                    if (tween.Step(Time.deltaTime))
                        m_Tweens.Remove(tween);
            }
        }

        static Runner s_Runner;

        internal static T Start<T>(T tween) where T : Tween
        {
            if (s_Runner == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                s_Runner = go.AddComponent<Runner>();
            }
            s_Runner.m_Tweens.Add(tween);
            return tween;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            float from = 0;
            return Start(new Tweener
            {
                m_Duration = duration,
                m_Begin = () => from = getter(),
                m_Apply = t => setter(from + (endValue - from) * t)
            });
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            var from = Vector3.zero;
            return DOTween.Start(new Tweener
            {
                m_Duration = duration,
                m_TargetGone = () => target == null,
                m_Begin = () => from = target.localPosition,
                m_Apply = t => target.localPosition = Vector3.LerpUnclamped(from, endValue, t)
            });
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.m_Ease = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnComplete = action;
            return t;
        }
    }
}
