// Stand-in for the Zenject plugin: bindings by type, [Inject] fields and methods really filled
// from them, a scene context that runs the scene's installers and injects the scene's scripts,
// and prefab instantiation that injects the clone before it wakes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// Zenject's [Inject] can also mark properties, constructors and parameters; here it marks only
    /// fields and methods, and Inject fills only those.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Method)]
    public sealed class InjectAttribute : Attribute
    {
    }

    public class DiContainer
    {
        readonly Dictionary<Type, Func<object>> m_Providers = new Dictionary<Type, Func<object>>();

        public DiContainer()
        {
            Bind<DiContainer>().FromInstance(this);
        }

        public Binder<T> Bind<T>()
        {
            return new Binder<T>(this);
        }

        internal void Provide(Type type, Func<object> provider)
        {
            m_Providers[type] = provider;
        }

        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        object Resolve(Type type)
        {
            if (!m_Providers.TryGetValue(type, out var provider))
                throw new InvalidOperationException("Unable to resolve " + type.Name);
            return provider();
        }

        internal object Instantiate(Type type)
        {
            var ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).First();
            var obj = ctor.Invoke(ctor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
            Inject(obj);
            return obj;
        }

        public void Inject(object obj)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var type = obj.GetType(); type != null; type = type.BaseType)
            {
                foreach (var f in type.GetFields(all).Where(f => f.IsDefined(typeof(InjectAttribute))))
                    f.SetValue(obj, Resolve(f.FieldType));
                foreach (var m in type.GetMethods(all).Where(m => m.IsDefined(typeof(InjectAttribute))))
                    m.Invoke(obj, m.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
            }
        }

        /// <summary>Clones the prefab under parent and injects its scripts before they wake.</summary>
        public GameObject InstantiatePrefab(UnityEngine.Object prefab, Vector3 position, Quaternion rotation, Transform parent)
        {
            var source = (GameObject)prefab;
            bool active = source.activeSelf;
            source.m_ActiveSelf = false;
            var clone = UnityEngine.Object.Instantiate(source, parent);
            source.m_ActiveSelf = active;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            foreach (var mb in clone.GetComponentsInChildren<MonoBehaviour>(true))
                Inject(mb);
            clone.SetActive(active);
            return clone;
        }
    }

    public sealed class Binder<T>
    {
        readonly DiContainer m_Container;
        Type m_Concrete = typeof(T);

        internal Binder(DiContainer container)
        {
            m_Container = container;
            // Each binding here starts as one lazily made instance, and To re-registers it the
            // same way; in Zenject a binding with no scope given is transient, making a new
            // instance on each resolve.
            AsSingle();
        }

        public Binder<T> To<TConcrete>() where TConcrete : T
        {
            m_Concrete = typeof(TConcrete);
            return AsSingle();
        }

        public Binder<T> FromInstance(T instance)
        {
            m_Container.Provide(typeof(T), () => instance);
            return this;
        }

        /// <summary>One instance, made by the container on first use.</summary>
        public Binder<T> AsSingle()
        {
            object single = null;
            m_Container.Provide(typeof(T), () => single ?? (single = m_Container.Instantiate(m_Concrete)));
            return this;
        }
    }

    public abstract class MonoInstaller : MonoBehaviour
    {
        protected DiContainer Container { get; private set; }

        internal void Install(DiContainer container)
        {
            Container = container;
            InstallBindings();
        }

        public abstract void InstallBindings();
    }

    /// <summary>Runs the scene's installers and injects every script of the scene when it wakes.</summary>
    public sealed class SceneContext : MonoBehaviour
    {
        public List<MonoInstaller> Installers = new List<MonoInstaller>();

        public DiContainer Container { get; private set; }

        void Awake()
        {
            Container = new DiContainer();
            foreach (var installer in Installers)
                installer.Install(Container);
            foreach (var mb in GameObject.s_Roots.ToList().SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>(true)))
                Container.Inject(mb);
        }
    }
}
