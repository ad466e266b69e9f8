/*
 * Abstract base for translation management, registered as
 * Translator.Core.InitTranslationManagementModel and non-billable by default. It declares Input,
 * Output and the credit hook but no ExecuteInternal, leaving that to the concrete class.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class InitTranslationManagementModelBusinessTransactionGenerated : BusinessTransaction
	{
		public InitTranslationManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base("Translator.Core.InitTranslationManagementModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

	    public InitTranslationManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitTranslationManagementModelBusinessTransactionInput Input { get; set; }
		public InitTranslationManagementModelBusinessTransactionOuput Output { get; set; }
		
		#region Solo View Access Management

		protected override void CreditQueueManagement()
		{
			// Credits the Name plus "Event" action, using UniqueId as the detail when
			// CreditInfoDetail is blank.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion

	}
}
