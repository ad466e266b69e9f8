/*
 * Declares the cache-detail base class, named CommonLibrary.Common.CacheDetail and not billable by
 * default, along with an input with no members and an output whose only added member is the Result
 * string.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class CacheDetailBusinessTransactionGenerated : BusinessTransaction
	{
		public CacheDetailBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CacheDetail", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CacheDetailBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Input can stay unset for this transaction because the derived ExecuteInternal does not
		/// use it.
		/// </summary>
		public CacheDetailBusinessTransactionInput Input { get; set; }
	
		public CacheDetailBusinessTransactionOuput Output { get; set; }
	}

		
	public class CacheDetailBusinessTransactionInputGenerated
	{
						
	}

	public class CacheDetailBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public string Result { get; set; }		
	}
}
