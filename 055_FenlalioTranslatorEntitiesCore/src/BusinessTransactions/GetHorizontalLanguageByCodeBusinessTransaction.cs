/*
 * Fetches a single HorizontalLanguage by its code. Here the generated abstract class holds the
 * whole execution: it creates a new output, passes Input.Code and Input.GetAuditFields straight to
 * the repository's GetByCode, and stores the result as QueryResult. The concrete class only adds
 * constructors, including one that takes its context from a parent transaction. Input must be set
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
	public abstract class GetHorizontalLanguageByCodeBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Fixes the transaction name Translator.Core.GetHorizontalLanguageByCode and marks it
        /// non-billable.
        /// </summary>
        public GetHorizontalLanguageByCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetHorizontalLanguageByCode", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetHorizontalLanguageByCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    public GetHorizontalLanguageByCodeBusinessTransactionInput Input { get; set; }
		public GetHorizontalLanguageByCodeBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		/// <summary>
		/// Builds a new output on each run, so no result carries over from an earlier execution.
		/// Both inputs pass through unchanged, with no check for a null or empty code, so any
		/// handling of those cases is up to the repository.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetHorizontalLanguageByCodeBusinessTransactionOuput();
			Output.QueryResult = HorizontalLanguageGenerated.Repository.GetByCode(Input.Code,Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// Follows the same credit rule as the other transactions. The detail is
			// CreditInfoDetail unless it is blank, otherwise UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetHorizontalLanguageByCodeBusinessTransaction : GetHorizontalLanguageByCodeBusinessTransactionGenerated
	{
        public GetHorizontalLanguageByCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's three context objects rather than keeping a reference to the parent.
        /// </summary>
        public GetHorizontalLanguageByCodeBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetHorizontalLanguageByCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	public class GetHorizontalLanguageByCodeBusinessTransactionInput : GetHorizontalLanguageByCodeBusinessTransactionInputGenerated
	{	
		
	}
	
	public class GetHorizontalLanguageByCodeBusinessTransactionOuput : GetHorizontalLanguageByCodeBusinessTransactionOuputGenerated
	{	
		
	}
}
