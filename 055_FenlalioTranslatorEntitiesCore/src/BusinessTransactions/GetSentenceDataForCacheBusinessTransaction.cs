/*
 * Fetches rows of sentence data within an index range for caching. The generated abstract class
 * carries the execution: it creates a new output, passes StartIdx, EndIdx and OrderParam to the
 * Sentence repository's GetSentenceDataForCache, and stores the rows as QueryResult. The concrete
 * class adds only constructors, one of which borrows a parent's context. Input must be assigned
 * before the transaction runs.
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
	public abstract class GetSentenceDataForCacheBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Fixes the transaction name Translator.Core.GetSentenceDataForCache and marks it
        /// non-billable.
        /// </summary>
        public GetSentenceDataForCacheBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetSentenceDataForCache", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetSentenceDataForCacheBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    public GetSentenceDataForCacheBusinessTransactionInput Input { get; set; }
		public GetSentenceDataForCacheBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		/// <summary>
		/// All three inputs reach the repository exactly as given, nulls included. No range check
		/// happens here, so a start above the end is passed on unchanged.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetSentenceDataForCacheBusinessTransactionOuput();
			Output.QueryResult = SentenceGenerated.Repository.GetSentenceDataForCache(Input.StartIdx,Input.EndIdx,Input.OrderParam);
		}
		protected override void CreditQueueManagement()
		{
			// The credit detail falls back to UniqueId as text whenever CreditInfoDetail is null
			// or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetSentenceDataForCacheBusinessTransaction : GetSentenceDataForCacheBusinessTransactionGenerated
	{
        public GetSentenceDataForCacheBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Runs under the same application, session and process context as the given parent.
        /// </summary>
        public GetSentenceDataForCacheBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetSentenceDataForCacheBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	public class GetSentenceDataForCacheBusinessTransactionInput : GetSentenceDataForCacheBusinessTransactionInputGenerated
	{	
		
	}
	
	public class GetSentenceDataForCacheBusinessTransactionOuput : GetSentenceDataForCacheBusinessTransactionOuputGenerated
	{	
		
	}
}
