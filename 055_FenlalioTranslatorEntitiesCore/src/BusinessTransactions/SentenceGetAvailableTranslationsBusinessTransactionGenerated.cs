/*
 * Generated base for the available-translations query. Callers set Input.QueryParameters, run the
 * transaction, and read Output.QueryResult, which each run rebuilds from the repository.
 * CreditQueueManagement reports the run as a credit event.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceGetAvailableTranslationsBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Uses the fixed transaction name and marks the run as not billable.
		/// </summary>
		public SentenceGetAvailableTranslationsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)  
				:base("Translator.Core.SentenceGetAvailableTranslations", applicationInfo, sessionInfo,processInfo, false)
		{
			SetEventInfo();
		}
		
		public SentenceGetAvailableTranslationsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)  
				:base(btName, applicationInfo, sessionInfo,processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion  // Constructors

		#region Properties

		public SentenceGetAvailableTranslationsBusinessTransactionInput Input { get; set; }
		public SentenceGetAvailableTranslationsBusinessTransactionOuput Output { get; set; }

		#endregion

		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new SentenceGetAvailableTranslationsBusinessTransactionOuput();
			// The derived class reads this result right after calling the base, so Output must be
			// assigned here. A null Input throws.
			Output.QueryResult = SentenceGenerated.Repository.SentenceGetAvailableTranslations(Input.QueryParameters);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", and the detail is CreditInfoDetail, or UniqueId
			// when that is blank.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
								GetUserCode(), Name + "Event", Name,
								string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion
	}
}
