/*
 * Declares the document-access check transaction. It carries Input and Output holders and changes
 * how it reports credit usage, but defines no execution body of its own.
 */
using System;
using System.CodeDom.Compiler;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class CanAccessDocumentBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Default name is "CommonLibrary.Documents.CanAccessDocument", and the transaction is not
		/// billable.
		/// </summary>
		public CanAccessDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.CanAccessDocument", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

		public CanAccessDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		public CanAccessDocumentBusinessTransactionInput Input
		{
			get;set;
		}
		
		public CanAccessDocumentBusinessTransactionOuput Output
		{
			get;set;
		}

		/// <summary>
		/// Reports usage through EventCreditManagementHelper under the event name Name + "Event".
		/// For example, a Name of "CommonLibrary.Documents.CanAccessDocument" gives
		/// "CommonLibrary.Documents.CanAccessDocumentEvent". Name itself is also passed. The detail
		/// is CreditInfoDetail, or UniqueId as text when that is null, empty or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
