/*
 * Owns the native SDK lifecycle inside a Unity app. Initialize creates the event dispatcher, the
 * graph, RPC, service, analytics and store handlers, and crash reporting; it then fills in missing
 * configuration with defaults or throws for missing required keys, calls the native Init, and
 * marks the SDK initialized only on success. Update, pause and quit do nothing until that flag is
 * set. Once it is set, Update pumps the native layer each frame and hands every polled event to
 * all five handlers before updating the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Garrera.Core;
using Garrera.Plataforma;
using UnityEngine;
using Object = UnityEngine.Object;


namespace Garrera.Sdk.Unity
{
    public class GarreraSdkUnity : ScriptableObject, IPausable, IQuitable, IUpdatable
    {
        private const string certAssetPath = "ca-bundle.crt";
        private const string certTargetName = "ca-bundle.crt";

        /// <summary>
        /// Remote API wrappers are cached by their type, so each type is created once and shares
        /// the same RPC invoker.
        /// </summary>
        private IDictionary<Type, JsonRpcApiBase> jsonRpcApiMap = new Dictionary<Type, JsonRpcApiBase>();

        public string Version
        {
            get { return GarreraSdk.GetVersion(); }
        }
        public bool IsInitialized { get; private set; }
        public GarreraSdkGraph Graph { get; private set; }
        public GarreraSdkRpc Rpc { get; private set; }
        public GarreraSdkService Service { get; private set; }
        public GarreraSdkAnalytics Analytics { get; private set; }
        public GarreraSdkStore Store { get; private set; }
        public EventDispatcher EventDispatcher { get; private set; }
        public BreadcrumbsProvider Breadcrumbs { get; private set; }
        public CrashReporting CrashReporting { get; private set; }

        /// <summary>
        /// If construction throws, the error is logged, nothing is cached and null is returned, so
        /// the next call tries again. Calling this before Initialize caches an instance whose
        /// invoker is the still-null Rpc.
        /// </summary>
        public T GetRemoteApi<T>() where T : JsonRpcApiBase, new()
        {
            JsonRpcApiBase api = null;
            if (!jsonRpcApiMap.TryGetValue(typeof(T), out api))
            {
                try
                {
                    api = new T();
                    api.RpcInvoker = Rpc;
                    jsonRpcApiMap.Add(typeof(T), api);
                }
                catch (Exception e)
                {
                    Debug.Log(e.ToString());
                }
            }

            return api as T;
        }

        public Result Initialize(List<InitParameter> config)
        {
            // A second call returns Error and leaves the existing handlers in place.
            if (IsInitialized)
            {
                Debug.LogWarning("Trying to initialize GarreraSDK but already initialized, returning with error.");
                return Result.Error;
            }

            // Handlers are replaced before the config is checked, so a missing required key throws
            // after these are created, while IsInitialized stays false.
            EventDispatcher = CreateInstance<EventDispatcher>();
            Graph = new GarreraSdkGraph(EventDispatcher);
            Rpc = new GarreraSdkRpc();
            Service = new GarreraSdkService();
            Analytics = new GarreraSdkAnalytics();
            Store = new GarreraSdkStore(EventDispatcher);

            // Create Breadcrumbs container
            Breadcrumbs = new BreadcrumbsProvider();

            // Create CrashReporting
            CrashReporting = CreateInstance<CrashReporting>();
            // Crash reporting is given the remote health-tracking API, so Rpc must already exist
            // before this call.
            AppClientHealthTracking appClientHealthTracking = GetRemoteApi<AppClientHealthTracking>();
            CrashReporting.Init(appClientHealthTracking, Breadcrumbs);

            // Set client version by scanning config
            for (int i = 0; i < config.Count; i++)
            {
                // With several ClientVersion entries the last one wins; the required-key check for
                // it runs afterwards.
                if (config[i].Key == ConfigKey.ClientVersion)
                {
                    CrashReporting.ClientVersion = config[i].Value;
                }
            }

            // Automatically inject some config values if missing.
            ValidateConfigKey(config, ConfigKey.ServerUrl, null /*mandatory*/);
            ValidateConfigKey(config, ConfigKey.GarreraAppId, null /*mandatory*/);
            ValidateConfigKey(config, ConfigKey.ClientVersion, null /*mandatory*/);
            ValidateConfigKey(config, ConfigKey.RatkoServerUrl, null /*mandatory*/);
            ValidateConfigKey(config, ConfigKey.AppStoreProducts, null /*mandatory*/);
            // Defaults are appended to the caller's list, which is later passed to native Init;
            // screen size is filled from the current screen without a log line.
            ValidateConfigKey(config, ConfigKey.ScreenWidth, Screen.width.ToString(), false);
            ValidateConfigKey(config, ConfigKey.ScreenHeight, Screen.height.ToString(), false);
            ValidateConfigKey(config, ConfigKey.ProfilePictureSizeHints, "50x50, 100x100");
            ValidateConfigKey(config, ConfigKey.GooglePlayPublicKey, string.Empty);

            string serverUrl = config.Find(p => p.Key == ConfigKey.ServerUrl).Value;
            // ServerUrl is known to exist here because the check above throws otherwise. An https
            // URL gets the CA bundle path; any other scheme gets an empty path and a warning.
            if (serverUrl.StartsWith("https://"))
            {
                ValidateConfigKey(config, ConfigKey.SslPemFilePath, GetSslPemFilePath(), false);
            }
            else
            {
                Debug.LogWarning("Using unsecure server URL.");
                ValidateConfigKey(config, ConfigKey.SslPemFilePath, string.Empty, false);
            }

            // These SHOULD be overridden by the app that is embedding the GarreraSdk.
            ValidateConfigKey(config, ConfigKey.ServiceBuildVariation, "VOID");

            IsInitialized = false;
            // IsInitialized becomes true only when native Init returns Success; on failure, Update
            // and the pause and quit hooks keep doing nothing.
            Result ret = GarreraSdk.Init(config.ToArray(), (uint)config.Count);
            if (ret != Result.Success)
            {
                Debug.LogError("Could not initialize Garrera SDK");
            }
            else
            {
                GarreraSdk.OnAppStart();
                IsInitialized = true;
                // Pending crash reports are submitted only after the SDK is started and flagged as
                // initialized.
                CrashReporting.Submit();
            }

            return ret;
        }

        public void Update()
        {
            if (IsInitialized)
            {
                // The native update runs before polling; the loop then drains every queued event
                // until PollEvent returns null.
                GarreraSdk.Update();
                
                GarreraSdkEvent e;
                while ((e = GarreraSdk.PollEvent()) != null)
                {
                    // Every handler receives every event and filters by type itself, in the order
                    // Rpc, Graph, Service, Analytics, Store.
                    Debug.Log("Garrera SDK event: " + e.Type);
                    ((IGarreraSdkEventHandler)Rpc).ProcessEvent(e);
                    ((IGarreraSdkEventHandler)Graph).ProcessEvent(e);
                    ((IGarreraSdkEventHandler)Service).ProcessEvent(e);
                    ((IGarreraSdkEventHandler)Analytics).ProcessEvent(e);
                    ((IGarreraSdkEventHandler)Store).ProcessEvent(e);
                }

                // Runs once per frame, after the queue is drained.
                EventDispatcher.Update();
            }
        }

        public void OnApplicationPause(bool pause)
        {
            if (IsInitialized)
            {
                if (pause)
                {
                    GarreraSdk.OnAppPause();
                }
                else
                {
                    GarreraSdk.OnAppResume();
                }
            }
        }

        public void OnApplicationQuit()
        {
            if (IsInitialized)
            {
                // The terminate notice precedes Term; IsInitialized is not cleared afterwards.
                GarreraSdk.OnAppTerminate();
                GarreraSdk.Term();
            }
        }

        private void Destroy()
        {
            if (IsInitialized)
            {
                // Shuts down with Term alone, without the terminate notice sent on quit.
                GarreraSdk.Term();
            }
        }

        private bool ConfigContainsKey(List<InitParameter> config, ConfigKey key)
        {
            for (int i = 0; i < config.Count; i++)
            {
                if (config[i].Key == key)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a path in persistent storage; for example, /data/app becomes
        /// /data/app/ca-bundle.crt, with one separator added. The bundled resource is copied there
        /// only when no file exists, so an existing file is reused unchanged. A missing resource
        /// throws ArgumentException.
        /// </summary>
        private string GetSslPemFilePath()
        {
            string path = Application.persistentDataPath;
            if (!path.EndsWith("/") && !path.EndsWith("\\"))
            {
                path += "/";
            }

            path += certTargetName;

            if (!File.Exists(path))
            {
                var asset = Resources.Load(certAssetPath) as TextAsset;
                if (asset == null)
                {
                    throw new ArgumentException("Missing certificate file: Resources/" + certAssetPath + ".bytes");
                }

                File.WriteAllBytes(path, asset.bytes);
            }

            return path;
        }

        /// <summary>
        /// A key already present is left as it is, whatever its value. A missing key with no
        /// default throws ArgumentException; otherwise the default is appended, and logged unless
        /// warnOnDefault is false.
        /// </summary>
        private void ValidateConfigKey(List<InitParameter> config, ConfigKey key, string defaultValue = null, bool warnOnDefault = true)
        {
            if (!ConfigContainsKey(config, key))
            {
                if (defaultValue != null)
                {
                    config.Add(new InitParameter { Key = key, Value = defaultValue });

                    if (warnOnDefault)
                    {
                        Debug.Log("GarreraSdk " + key + " not set. Using default (" + defaultValue + ")");
                    }
                }
                else
                {
                    throw new ArgumentException("GarreraSdk " + key + " missing.");
                }
            }
        }
    }
}
