/*
 * Each of its three constructors forwards the context to the base transaction and then calls
 * SetEventInfo, so no path skips that step.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	public class CUDNieLovItemBusinessTransaction : CUDNieLovItemBusinessTransactionGenerated
	{
		public CUDNieLovItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base (applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// parent supplies all three context objects, so a null parent fails before SetEventInfo is
		/// reached.
		/// </summary>
		public CUDNieLovItemBusinessTransaction(BusinessTransaction parent)
			: base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDNieLovItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
