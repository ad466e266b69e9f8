/*
 * Reads the counters of one company for a list of counter types taken from Input. The repository's
 * results come back in Output.QueryResult as a list. As with the single-counter lookup, credit
 * handling raises an event named Name plus "Event". Its detail falls back to UniqueId when
 * CreditInfoDetail is blank.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Business transaction class for the <c>CommonLibrary.GetCompanyCounters</c> business transaction, you should NEVER edit this file.
	/// </summary>
	public class GetCompanyCountersBusinessTransaction : GetCompanyCountersBusinessTransactionGenerated
	{
		/// <summary>
		/// Uses the generated fixed name, not billable. SetEventInfo already ran in the base
		/// constructor.
		/// </summary>
		public GetCompanyCountersBusinessTransaction(global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
		
		/// <summary>
		/// Inherits application, session and process info from the parent, which must not be null.
		/// </summary>
		public GetCompanyCountersBusinessTransaction(global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		
		/// <summary>
		/// Uses the caller's own name and billing flag.
		/// </summary>
		public GetCompanyCountersBusinessTransaction(string btName, global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{		
			this.SetEventInfo();
		}
	}
}
