/*
 * Sends client health reports to a remote service. Each method passes its arguments, in
 * declaration order, as a positional array to the inherited Invoke under a fixed method name, and
 * returns a future that carries no payload. The two calls differ only in the last argument: a
 * plain stack trace string or a structured CrashReportDto.
 */
namespace Garrera.Plataforma
{
	public class AppClientHealthTracking : Garrera.Sdk.Unity.JsonRpcApiBase
	{
		public AppClientHealthTracking()
		{}
		
		public Garrera.Core.Future.Future<Garrera.Core.Future.VoidResult> TrackCrashReport(
			int signInSource,
			long coreUserId,
			long timestamp,
			string installId,
			string model,
			string clientVersion,
			string osVersion,
			string errorMessage,
			string stackTrace)
		{
  		return Invoke<Garrera.Core.Future.VoidResult>(
  			"AppClientHealthTracking.trackCrashReport",
  			new object[]{
  				signInSource,
  				coreUserId,
  				timestamp,
  				installId,
  				model,
  				clientVersion,
  				osVersion,
  				errorMessage,
  				stackTrace}
  		);
		}

		public Garrera.Core.Future.Future<Garrera.Core.Future.VoidResult> TrackCrashReport2(
			int signInSource,
			long coreUserId,
			long timestamp,
			string installId,
			string model,
			string clientVersion,
			string osVersion,
			string errorMessage,
			CrashReportDto crashReportDto)
		{
  		// The array is positional, so reordering these arguments changes which remote parameter
  		// receives each value.
  		return Invoke<Garrera.Core.Future.VoidResult>(
  			"AppClientHealthTracking.trackCrashReport2",
  			new object[]{
  				signInSource,
  				coreUserId,
  				timestamp,
  				installId,
  				model,
  				clientVersion,
  				osVersion,
  				errorMessage,
  				crashReportDto}
  		);
		}
	}
}
