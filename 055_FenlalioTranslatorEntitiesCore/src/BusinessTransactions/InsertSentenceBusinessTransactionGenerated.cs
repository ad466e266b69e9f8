/*
 * Abstract base for sentence insertion, registered as Translator.Core.InsertSentence and
 * non-billable by default. It declares Input, Output and the credit hook, leaving ExecuteInternal
 * to the concrete class.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class InsertSentenceBusinessTransactionGenerated : BusinessTransaction
	{
		public InsertSentenceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base("Translator.Core.InsertSentence", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

	    public InsertSentenceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InsertSentenceBusinessTransactionInput Input { get; set; }
		public InsertSentenceBusinessTransactionOuput Output { get; set; }
		
		#region Solo View Access Management

		protected override void CreditQueueManagement()
		{
			// Credits Name plus "Event"; the detail is CreditInfoDetail when it is not blank,
			// otherwise UniqueId.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion

	}
}
