/*
 * Fetches a list of Sentence rows for one QueryParameters object. The generated abstract class
 * names the transaction, holds Input and Output, and in ExecuteInternal builds a new output whose
 * QueryResult comes from the Sentence repository's GetSentenceListByFallbackSentenceId. The
 * concrete class adds constructors only. Every constructor calls SetEventInfo after its base call,
 * and credit handling matches the other transactions. Input must be assigned before execution.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class GetSentenceListByFallbackSentenceIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Fixes the transaction name Translator.Core.GetSentenceListByFallbackSentenceId and marks
        /// it non-billable.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetSentenceListByFallbackSentenceId", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetSentenceListByFallbackSentenceIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    public GetSentenceListByFallbackSentenceIdBusinessTransactionInput Input { get; set; }
		public GetSentenceListByFallbackSentenceIdBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		/// <summary>
		/// The QueryParameters object is handed to the repository whole. Each run starts from a
		/// fresh output, so results from an earlier run never leak into this one.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetSentenceListByFallbackSentenceIdBusinessTransactionOuput();
			Output.QueryResult = SentenceGenerated.Repository.GetSentenceListByFallbackSentenceId(Input.QueryParameters);
		}
		protected override void CreditQueueManagement()
		{
			// Uses CreditInfoDetail as the credit detail unless it is null or whitespace, in which
			// case UniqueId is used.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetSentenceListByFallbackSentenceIdBusinessTransaction : GetSentenceListByFallbackSentenceIdBusinessTransactionGenerated
	{
        public GetSentenceListByFallbackSentenceIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo. The parent itself must not be null.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetSentenceListByFallbackSentenceIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
}
