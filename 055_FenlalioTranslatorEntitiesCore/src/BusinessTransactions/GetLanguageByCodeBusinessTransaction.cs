/*
 * Fetches a single Language by its code. The generated abstract class names the transaction, holds
 * Input and Output, and performs the work: it creates a new output, forwards Code and
 * GetAuditFields to the Language repository's GetByCode, and stores the result as QueryResult. The
 * concrete class adds only constructors. Credit bookkeeping follows the same rule as the sibling
 * transactions.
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
	public abstract class GetLanguageByCodeBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Fixes the transaction name Translator.Core.GetLanguageByCode and marks it non-billable.
        /// </summary>
        public GetLanguageByCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetLanguageByCode", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetLanguageByCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    public GetLanguageByCodeBusinessTransactionInput Input { get; set; }
		public GetLanguageByCodeBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		/// <summary>
		/// Input must be set first, because its fields are read without a null check. A fresh
		/// output is created on every run, and the repository result is stored as is, null or not.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetLanguageByCodeBusinessTransactionOuput();
			Output.QueryResult = LanguageGenerated.Repository.GetByCode(Input.Code,Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// The credit detail uses CreditInfoDetail when it has non-whitespace text, otherwise
			// UniqueId.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetLanguageByCodeBusinessTransaction : GetLanguageByCodeBusinessTransactionGenerated
	{
        public GetLanguageByCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's application, session and process context with this child
        /// transaction.
        /// </summary>
        public GetLanguageByCodeBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetLanguageByCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	public class GetLanguageByCodeBusinessTransactionInput : GetLanguageByCodeBusinessTransactionInputGenerated
	{	
		
	}
	
	public class GetLanguageByCodeBusinessTransactionOuput : GetLanguageByCodeBusinessTransactionOuputGenerated
	{	
		
	}
}
