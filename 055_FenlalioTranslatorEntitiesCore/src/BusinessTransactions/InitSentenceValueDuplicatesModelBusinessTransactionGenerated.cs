/*
 * Base transaction for the sentence value duplicates screen, registered as
 * Translator.Core.InitSentenceValueDuplicatesModel and non-billable by default. ExecuteInternal
 * replaces Output and fills only its language list; it never reads Input. Credit handling follows
 * the same event-name pattern as the other initializers.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class InitSentenceValueDuplicatesModelBusinessTransactionGenerated : BusinessTransaction
	{
		public InitSentenceValueDuplicatesModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base("Translator.Core.InitSentenceValueDuplicatesModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

	    public InitSentenceValueDuplicatesModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitSentenceValueDuplicatesModelBusinessTransactionInput Input { get; set; }
		public InitSentenceValueDuplicatesModelBusinessTransactionOuput Output { get; set; }
        
		protected override void ExecuteInternal()
        {
			Output = new InitSentenceValueDuplicatesModelBusinessTransactionOuput();

            // Only Languages is set here, so FindDuplicatesResults and LanguageId stay null after
            // a run.
            Output.Languages = LanguageGenerated.Repository.GetVerticalLanguages();		}
		
		#region Solo View Access Management

		protected override void CreditQueueManagement()
		{
			// The event name is the transaction Name plus "Event"; the detail falls back to
			// UniqueId when CreditInfoDetail is blank.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion

	}
}
