/*
 * Captures logged exceptions in a JSON file in the persistent data folder and later submits that
 * file as a crash report. While the object is enabled, every log message reaches HandleLog.
 * Exceptions overwrite the single report file and then raise PostExceptionAction. Submit reads and
 * parses the file, turns it into a CrashReportDto, and sends it through the health tracking call.
 * It deletes the file on success, or when the file is empty or cannot be parsed. Init must supply
 * the tracking client before Submit finds a file, or the send throws; the breadcrumbs provider may
 * be null.
 */
using Garrera.Core.Future;
using Garrera.Core.Json;
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using Garrera.Plataforma;

namespace Garrera.Sdk.Unity
{
	public class CrashReporting : ScriptableObject
	{
		const string CrashReportFileName = "CrashReport.json";

		private AppClientHealthTracking appClientHealthTracking;

    public IBreadcrumbsProvider BreadcrumbsProvider;

		public string ClientVersion = "0.0.0";

    /// <summary>
    /// Starts with an empty handler, so raising the event needs no null check.
    /// </summary>
    public event Action<string> PostExceptionAction = (logString) => {};

    private string CrashReportPath
    {
      get
      {
        string path = Application.persistentDataPath;
        // A separator is added only when one is missing, so "/data/files" becomes
        // "/data/files/CrashReport.json".
        if (!path.EndsWith("/") && !path.EndsWith("\\")) {
          path += "/";
        }
        return path + CrashReportFileName;
      }
    }

    public void Init(AppClientHealthTracking appClientHealthTracking, IBreadcrumbsProvider breadcrumbs)
    {
      this.appClientHealthTracking = appClientHealthTracking;
      this.BreadcrumbsProvider = breadcrumbs;
    }

		void OnEnable()
		{
			Debug.Log("CrashReporting -> OnEnable()");
			// Subscribes on enable and unsubscribes on disable, so re-enabling does not add the
			// handler again.
			Application.logMessageReceived += HandleLog;
		}

		void OnDisable()
		{
			Application.logMessageReceived -= HandleLog;
		}

		private void HandleLog(string logString, string stackTrace, LogType type)
		{
			// Each exception overwrites the file, so only the latest unsubmitted exception is
			// kept.
			if (type == LogType.Exception) {
				SaveCrashReportAndroid(logString, stackTrace);
				this.PostExceptionAction(logString);
			}
		}

		public static void SimulateNativePlatformCrash()
		{
		}

    public Future<VoidResult> Submit()
    {
      Debug.Log("Attempting to Submit a crash report");
      string path = CrashReportPath;
      Debug.Log("Crash report path: " + path);
			if (!File.Exists(path))
			{
				// No file means nothing to send, and that counts as success.
				return Promise<VoidResult>.Resolved.Future;
			}
			string crashReportString = File.ReadAllText(path);
			if (string.IsNullOrEmpty(crashReportString)) {
				Debug.Log("Found empty crash report");
				// Deleting before rejecting keeps the same unusable file from being retried on
				// every Submit.
				File.Delete(path);
				return Promise<VoidResult>.Rejected.Future;
			}
	    CrashReportData reportData;
	    try {
	  		reportData = JsonMapper.ToObject<CrashReportData>(crashReportString);
	  	} catch (Exception) {
  			File.Delete(path);
				return Promise<VoidResult>.Rejected.Future;
	  	}

      string errorText = "{0}\n{1}\nloadAddress: {2}";
			// The format is cut down to the internal message alone, so the Message and LoadAddress
			// values passed to Format below do not appear.
			errorText = "{0}";

			int signInSource = GetSignInSource();
			long coreUserId = GarreraSdk.TrackingGetCoreUserId();
  		string installId = GarreraSdk.TrackingGetInstallId();

      errorText = string.Format(errorText, reportData.InternalMessage, reportData.Message, reportData.LoadAddress);

      List<string> versions = new List<string>();
      versions.Add("GarreraSDK:" + GarreraSdk.GetVersion());

      // The managed and native traces are joined by a newline. Reports written by this class have
      // an empty native trace, and all Android-specific fields stay null.
      var crashReport = new CrashReportDto(
            reportData.InternalStackTrace + "\n" + reportData.NativeStackTrace,
            versions,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            reportData.Breadcrumbs
          );

      var future = appClientHealthTracking.TrackCrashReport2(
        signInSource,
        coreUserId,
        reportData.TimeStampUtc,
        installId,
        SystemInfo.deviceModel,
        reportData.GameVersion,
        reportData.OsVersion,
        errorText,
        crashReport
      );

      // The file is deleted only after success, so a failed send leaves it in place for the next
      // Submit.
      future.Done += (result) => {
        Debug.Log("Successfully submited a crash report.");
        File.Delete(path);
        return;
      };
        
      future.Error += future.DefaultErrorHandler;

      return future;
    }

    private int GetSignInSource()
    {
    	return 3;
    }

		private int AndroidSdkLevel
		{
			get
			{
				// Reads android.os.Build.VERSION.SDK_INT through JNI; the "I" signature marks an
				// int field.
				var buildVersionClass = AndroidJNI.FindClass("android/os/Build$VERSION");
				var sdkIntFieldID = AndroidJNI.GetStaticFieldID(buildVersionClass, "SDK_INT", "I");

				return AndroidJNI.GetStaticIntField(buildVersionClass, sdkIntFieldID);
			}
		}

		private void SaveCrashReportAndroid(string logString, string stackTrace)
		{
			// OsVersion comes out as, for example, "os_version_android_30" on a device at SDK
			// level 30.
			string json = JsonMapper.ToJson(new CrashReportData() {
				TimeStampUtc = DateTime.UtcNow.ToEpochTimeStampUtc(),
				OsVersion = "os_version_android_" + this.AndroidSdkLevel,
				GameVersion = this.ClientVersion,
				EngineName = "Unity",
				EngineVersion = UnityEngine.Application.unityVersion,
    		Message = string.Empty,
      	InternalMessage = logString,
  		  InternalStackTrace = stackTrace,
      	NativeStackTrace = string.Empty,
				Breadcrumbs = BreadcrumbsProvider != null ? BreadcrumbsProvider.GetBreadcrumbs() : new List<string>(),
			});
			File.WriteAllText(CrashReportPath, json);
		}
	}
}
