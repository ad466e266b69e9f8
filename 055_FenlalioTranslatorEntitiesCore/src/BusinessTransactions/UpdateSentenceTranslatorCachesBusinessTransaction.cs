/*
 * Queues a cache invalidation on the thread pool. ExecuteInternal creates the output, hands
 * Input.CacheClassName and Input.CacheKeys to CacheInvalidationManager in a background work item,
 * and returns at once. Input must be set before the transaction executes, and it is read only when
 * the work item starts.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	#region UpdateSentenceTranslatorCachesBusinessTransaction

	public abstract class UpdateSentenceTranslatorCachesBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name Translator.Core.UpdateSentenceTranslatorCaches and is non-billable.
		/// </summary>
		public UpdateSentenceTranslatorCachesBusinessTransactionGenerated(
			ApplicationInfo applicationInfo,
		    SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("Translator.Core.UpdateSentenceTranslatorCaches", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public UpdateSentenceTranslatorCachesBusinessTransactionGenerated(
			string btName,
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo,
			bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public UpdateSentenceTranslatorCachesBusinessTransactionInput Input { get; set; }
		public UpdateSentenceTranslatorCachesBusinessTransactionOuput Output { get; set; }
		#region Internal Methods

		#region Credit Queue Management

		/// <summary>
		/// The event name is Name followed by Event, and the detail falls back to UniqueId when
		/// CreditInfoDetail is blank.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
				GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name,
				String.IsNullOrWhiteSpace(this.CreditInfoDetail)? this.UniqueId.ToString(): this.CreditInfoDetail);
		}

		#endregion

		#endregion
	}
	public class UpdateSentenceTranslatorCachesBusinessTransaction : UpdateSentenceTranslatorCachesBusinessTransactionGenerated
	{

		public UpdateSentenceTranslatorCachesBusinessTransaction(
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Runs in the parent's application, session and process context under the default name.
		/// </summary>
		public UpdateSentenceTranslatorCachesBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public UpdateSentenceTranslatorCachesBusinessTransaction(
			string btName,
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo,
			bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Output is returned before the invalidation runs. Callers get no result or error from it,
        /// and an exception inside the work item is caught and traced there, not rethrown.
        /// </summary>
        protected override void ExecuteInternal()
		{
            //The idea is executing the list of Method invalidations and Keys invalidations asynchronously
            //in order to return the response as maximum the one of the MT Producer!

            // We put the expensive task in the thread pool and do it after the response has been sent!
            Output = new UpdateSentenceTranslatorCachesBusinessTransactionOuput();
            // The lambda captures this, so Input is read when the pool thread runs rather than
            // when the item is queued. A null Input throws inside the try and is only logged.
            System.Threading.ThreadPool.QueueUserWorkItem((param) => 
            {
                try
                {
                    CacheInvalidationManager.InvalidateAllCacheInstances(Input.CacheClassName, Input.CacheKeys);
                }
                catch (Exception ex)
                {
                    LogHelper.Instance.Error(ex);
                }
            }
            );
            
            // Appending an empty string turns a null Result into an empty one.
            Output.Result += "";

		}
	}

	#endregion

	#region UpdateSentenceTranslatorCachesBusinessTransactionInput

	public class UpdateSentenceTranslatorCachesBusinessTransactionInputGenerated
	{
        /// <summary>
        /// Passed unchanged to InvalidateAllCacheInstances together with CacheKeys.
        /// </summary>
        public string CacheClassName { get; set; }
        public CustomList<string> CacheKeys { get; set; }
    }
	public class UpdateSentenceTranslatorCachesBusinessTransactionInput : UpdateSentenceTranslatorCachesBusinessTransactionInputGenerated
	{
		public UpdateSentenceTranslatorCachesBusinessTransactionInput()
		{

		}
	}

	#endregion

	#region UpdateSentenceTranslatorCachesBusinessTransactionOuput

	public class UpdateSentenceTranslatorCachesBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        public string Result { get; set; }
        public UpdateSentenceTranslatorCachesBusinessTransactionOuputGenerated()
		{
		}
	}
	public class UpdateSentenceTranslatorCachesBusinessTransactionOuput : UpdateSentenceTranslatorCachesBusinessTransactionOuputGenerated
	{
		public UpdateSentenceTranslatorCachesBusinessTransactionOuput()
		{
		}
	}

	#endregion
}
