/*
 * Defines the structured crash payload sent by the second crash report call; each field's JsonName
 * attribute gives its serialized key. An empty constructor keeps the initialised lists. A copy
 * constructor feeds each field of another instance into the full constructor, which assigns every
 * field directly.
 */
using System.Collections.Generic;
using System;

namespace Garrera.Plataforma
{
  [Serializable]
	public class CrashReportDto
	{	
  	[Garrera.Core.Json.JsonName("stackTrace")]
  	public string StackTrace;

  	[Garrera.Core.Json.JsonName("androidBuildFingerPrint")]
  	public string AndroidBuildFingerPrint;

  	[Garrera.Core.Json.JsonName("androidFramePointerGuess")]
  	public string AndroidFramePointerGuess;

  	[Garrera.Core.Json.JsonName("androidStackPointerGuess")]
  	public string AndroidStackPointerGuess;

  	[Garrera.Core.Json.JsonName("androidSignalStackGuess")]
  	public string AndroidSignalStackGuess;

  	[Garrera.Core.Json.JsonName("androidSignalStackGuessFullRange")]
  	public string AndroidSignalStackGuessFullRange;

  	[Garrera.Core.Json.JsonName("androidSignalMarkerGuess")]
  	public string AndroidSignalMarkerGuess;

  	[Garrera.Core.Json.JsonName("androidAppUpdateMarkerGuess")]
  	public string AndroidAppUpdateMarkerGuess;

  	/// <summary>
  	/// Starts as an empty list, so a default-built report holds a list rather than null; the full
  	/// constructor replaces it with whatever is passed, null included.
  	/// </summary>
  	[Garrera.Core.Json.JsonName("versions")]
  	public System.Collections.Generic.List<string> Versions = new System.Collections.Generic.List<string>();

  	[Garrera.Core.Json.JsonName("lastEvents")]
  	public System.Collections.Generic.List<string> LastEvents = new System.Collections.Generic.List<string>();
  	
  	public CrashReportDto()
  	{}

  	/// <summary>
  	/// The copy is shallow: Versions and LastEvents are the same list objects as in _base, so
  	/// adding to one report's list changes the other. A null _base throws NullReferenceException
  	/// before the body runs.
  	/// </summary>
  	public CrashReportDto(CrashReportDto _base)
  		 : this(_base.StackTrace, _base.Versions, _base.AndroidBuildFingerPrint, _base.AndroidFramePointerGuess, _base.AndroidStackPointerGuess, _base.AndroidSignalStackGuess, _base.AndroidSignalStackGuessFullRange, _base.AndroidSignalMarkerGuess, _base.AndroidAppUpdateMarkerGuess, _base.LastEvents)
  	{}

  	/// <summary>
  	/// Parameter order differs from field order: versions comes second, right after the stack
  	/// trace, and lastEvents comes last.
  	/// </summary>
  	public CrashReportDto(string _stackTrace, System.Collections.Generic.List<string> _versions, string _androidBuildFingerPrint, string _androidFramePointerGuess, string _androidStackPointerGuess, string _androidSignalStackGuess, string _androidSignalStackGuessFullRange, string _androidSignalMarkerGuess, string _androidAppUpdateMarkerGuess, System.Collections.Generic.List<string> _lastEvents)
  	{
  		StackTrace = _stackTrace;
  		Versions = _versions;
  		AndroidBuildFingerPrint = _androidBuildFingerPrint;
  		AndroidFramePointerGuess = _androidFramePointerGuess;
  		AndroidStackPointerGuess = _androidStackPointerGuess;
  		AndroidSignalStackGuess = _androidSignalStackGuess;
  		AndroidSignalStackGuessFullRange = _androidSignalStackGuessFullRange;
  		AndroidSignalMarkerGuess = _androidSignalMarkerGuess;
  		AndroidAppUpdateMarkerGuess = _androidAppUpdateMarkerGuess;
  		LastEvents = _lastEvents;
  	}
  }
}
