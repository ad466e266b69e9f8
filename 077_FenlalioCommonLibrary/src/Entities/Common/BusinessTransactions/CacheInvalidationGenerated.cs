/*
 * Declares the cache-invalidation base class, named CommonLibrary.Common.CacheInvalidation and not
 * billable unless a caller passes another name and flag, with an input of a cache class name and a
 * key and an output that adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class CacheInvalidationBusinessTransactionGenerated : BusinessTransaction
	{
		public CacheInvalidationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CacheInvalidation", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CacheInvalidationBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CacheInvalidationBusinessTransactionInput Input { get; set; }
	
		public CacheInvalidationBusinessTransactionOuput Output { get; set; }
	}

		
	public class CacheInvalidationBusinessTransactionInputGenerated
	{
				
		public string CacheClassName {get; set; }				
			
		/// <summary>
		/// The derived ExecuteInternal treats a value containing commas as several keys, each
		/// invalidated against the same CacheClassName.
		/// </summary>
		public string CacheKey {get; set; }				
	}

	public class CacheInvalidationBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
				
	}
}
