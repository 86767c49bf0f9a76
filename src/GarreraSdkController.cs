using Garrera.Sdk.Unity;
using UnityEngine;

/// <summary>
/// The scene's hold on the SDK: starts it from the GarreraSdkConfiguration asset, hands it every
/// frame, pause and quit (a ScriptableObject gets none of them from the engine), and keeps the
/// breadcrumbs that a crash report carries.
/// </summary>
public class GarreraSdkController : MonoBehaviour
{
    public GarreraSdkUnity Sdk { get; private set; }

    void Awake()
    {
        var configuration = Resources.Load<GarreraSdkConfiguration>("GarreraSdkConfiguration");
        Sdk = ScriptableObject.CreateInstance<GarreraSdkUnity>();
        Sdk.Initialize(configuration.ToInitParameterList());
    }

    void Update()
    {
        Sdk.Update();
    }

    void OnApplicationPause(bool pause)
    {
        Sdk.OnApplicationPause(pause);
    }

    void OnApplicationQuit()
    {
        Sdk.OnApplicationQuit();
    }

    public void LogBreadcrumb(string message)
    {
        Sdk.Breadcrumbs.LogBreadcrumb(message);
    }
}
