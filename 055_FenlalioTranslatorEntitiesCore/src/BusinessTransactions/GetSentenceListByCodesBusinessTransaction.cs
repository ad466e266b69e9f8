/*
 * Fetches the Sentence entities that match a list of codes and a sentence type. The generated
 * abstract class does the work: it builds a new output and stores in QueryResult what the Sentence
 * repository's GetSentenceListByCodes returns for Codes, SentenceType and GetAuditFields. The
 * concrete class adds only constructors, one of which copies a parent's context. Input must be set
 * before execution.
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
	public abstract class GetSentenceListByCodesBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Fixes the transaction name Translator.Core.GetSentenceListByCodes and marks it
        /// non-billable.
        /// </summary>
        public GetSentenceListByCodesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetSentenceListByCodes", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetSentenceListByCodesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    public GetSentenceListByCodesBusinessTransactionInput Input { get; set; }
		public GetSentenceListByCodesBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		/// <summary>
		/// Forwards all three inputs unchanged. An empty or null code list is not treated specially
		/// here.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetSentenceListByCodesBusinessTransactionOuput();
			Output.QueryResult = SentenceGenerated.Repository.GetSentenceListByCodes(Input.Codes,Input.SentenceType,Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// The credit detail is CreditInfoDetail when it has text, otherwise UniqueId as a
			// string.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetSentenceListByCodesBusinessTransaction : GetSentenceListByCodesBusinessTransactionGenerated
	{
        public GetSentenceListByCodesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Makes this transaction share the parent's application, session and process context.
        /// </summary>
        public GetSentenceListByCodesBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetSentenceListByCodesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	public class GetSentenceListByCodesBusinessTransactionInput : GetSentenceListByCodesBusinessTransactionInputGenerated
	{	
		
	}
	
	public class GetSentenceListByCodesBusinessTransactionOuput : GetSentenceListByCodesBusinessTransactionOuputGenerated
	{	
		
	}
}
