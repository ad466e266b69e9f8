/*
 * Base statistics transaction, registered as Translator.Core.InitStatisticsModel and non-billable
 * by default. ExecuteInternal creates a new Output and stores the translation counts from the
 * language repository; it never reads Input. Credit handling uses the transaction Name plus
 * "Event".
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class InitStatisticsModelBusinessTransactionGenerated : BusinessTransaction
	{
		public InitStatisticsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base("Translator.Core.InitStatisticsModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

	    public InitStatisticsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitStatisticsModelBusinessTransactionInput Input { get; set; }
		public InitStatisticsModelBusinessTransactionOuput Output { get; set; }
        
		protected override void ExecuteInternal()
        {
			Output = new InitStatisticsModelBusinessTransactionOuput();

            // Dummy is the only field set on the query parameters, so no Input value influences
            // the counts.
            Output.CountTranslationsResults = LanguageGenerated.Repository.CountTranslations(new CountTranslationsQueryParameters()
            {
                Dummy = ""
            });		}
		
		#region Solo View Access Management

		protected override void CreditQueueManagement()
		{
			// The detail is CreditInfoDetail when it has text, otherwise this transaction's
			// UniqueId.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion

	}
}
