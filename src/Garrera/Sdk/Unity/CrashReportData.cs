/*
 * Plain record of one crash, written to JSON when an exception is logged and parsed back when the
 * report is submitted.
 */
using System.Collections.Generic;

namespace Garrera.Sdk.Unity
{
	public class CrashReportData
	{
		public long TimeStampUtc;
		public string OsVersion;
		public string GameVersion;
		public string EngineName;
		public string EngineVersion;
		public string Message;
		public string LoadAddress;
		public string NativeStackTrace;
		public string InternalStackTrace;
		public string InternalMessage;
		public Dictionary<string, string> CustomFields;
		public List<string> Breadcrumbs;
	}
}
