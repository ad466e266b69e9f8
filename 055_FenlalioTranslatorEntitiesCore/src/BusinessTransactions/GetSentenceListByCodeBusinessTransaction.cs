/*
 * Fetches a list of sentence rows described by one QueryParameters object. The generated abstract
 * class names the transaction, keeps Input and Output, and in ExecuteInternal creates a new output
 * and fills QueryResult from the Sentence repository's GetSentenceListByCode. The concrete class
 * contributes only constructors, including one taking a parent transaction's context. Callers set
 * Input before running and read Output afterwards.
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
	public abstract class GetSentenceListByCodeBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Fixes the transaction name Translator.Core.GetSentenceListByCode and marks it
        /// non-billable.
        /// </summary>
        public GetSentenceListByCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetSentenceListByCode", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetSentenceListByCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    public GetSentenceListByCodeBusinessTransactionInput Input { get; set; }
		public GetSentenceListByCodeBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		/// <summary>
		/// Passes the whole QueryParameters object to the repository without inspecting it, so a
		/// null value reaches the repository unchanged.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetSentenceListByCodeBusinessTransactionOuput();
			Output.QueryResult = SentenceGenerated.Repository.GetSentenceListByCode(Input.QueryParameters);
		}
		protected override void CreditQueueManagement()
		{
			// Uses the same credit rule as every transaction here: CreditInfoDetail if it is not
			// blank, else UniqueId.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetSentenceListByCodeBusinessTransaction : GetSentenceListByCodeBusinessTransactionGenerated
	{
        public GetSentenceListByCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's three context objects for this child transaction.
        /// </summary>
        public GetSentenceListByCodeBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetSentenceListByCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	public class GetSentenceListByCodeBusinessTransactionInput : GetSentenceListByCodeBusinessTransactionInputGenerated
	{	
		
	}
	
	public class GetSentenceListByCodeBusinessTransactionOuput : GetSentenceListByCodeBusinessTransactionOuputGenerated
	{	
		
	}
}
