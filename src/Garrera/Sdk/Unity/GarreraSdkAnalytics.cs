/*
 * Sends analytics through the native SDK. Custom calls serialize their parameter array to JSON,
 * and events serialize the output of ToArray. An error status is only logged; it is not thrown or
 * returned.
 */
using Garrera.Sdk.Unity.Util;
using Garrera.Core.Json;
using UnityEngine;

namespace Garrera.Sdk.Unity
{
  public class GarreraSdkAnalytics : IGarreraSdkEventHandler
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public GarreraSdkAnalytics()
    {
    }

    #region IGarreraSdkEventHandler implementation

    void IGarreraSdkEventHandler.ProcessEvent(GarreraSdkEvent e)
    {
      if (e.Data == System.IntPtr.Zero)
      {
        return;
      }
    }

    #endregion

    public void TrackCustom(string method, params object[] parameters)
    {
      // With no extra arguments, parameters is an empty array, not null.
      string jsonParameters = JsonMapper.ToJson(parameters);
      var result = GarreraSdk.TrackingTrackCustom(method, jsonParameters);
      if (result == Garrera.Sdk.Unity.Result.Error)
      {
        UnityEngine.Debug.LogError("Plataforma returned error status trying to track the custom analytics method: " + method + " with parameters: " + jsonParameters);
      }
    }

    public void TrackEvent(IEventType eventData)
    {
      string json = JsonMapper.ToJson(eventData.ToArray());
      var result = GarreraSdk.TrackingTrackEvent(json);
      // Only Result.Error is logged; other statuses pass silently.
      if (result == Garrera.Sdk.Unity.Result.Error)
      {
        UnityEngine.Debug.LogError("Plataforma returned error status trying to track the event: " + eventData.Id + " with parameters: " + json);
      }
    }
  }
}
