/*
 * Generated base for the language-and-group sentence query. Callers put the criteria in
 * Input.QueryParameters, run the transaction, and read rows of
 * SentenceGetAllByLanguageAndGroupQueryResultSet from Output.QueryResult. Each run builds a fresh
 * Output before querying.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceGetAllByLanguageAndGroupBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Uses the fixed transaction name and marks the run as not billable.
		/// </summary>
		public SentenceGetAllByLanguageAndGroupBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)  
				:base("Translator.Core.SentenceGetAllByLanguageAndGroup", applicationInfo, sessionInfo,processInfo, false)
		{
			SetEventInfo();
		}
		
		public SentenceGetAllByLanguageAndGroupBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)  
				:base(btName, applicationInfo, sessionInfo,processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion  // Constructors

		#region Properties

		public SentenceGetAllByLanguageAndGroupBusinessTransactionInput Input { get; set; }
		public SentenceGetAllByLanguageAndGroupBusinessTransactionOuput Output { get; set; }

		#endregion

		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new SentenceGetAllByLanguageAndGroupBusinessTransactionOuput();
			// QueryParameters goes to the repository as it is given, and a null Input throws here.
			Output.QueryResult = SentenceGenerated.Repository.SentenceGetAllByLanguageAndGroup(Input.QueryParameters);
		}

		protected override void CreditQueueManagement()
		{
			// Reports the run as a credit event named Name plus "Event", with CreditInfoDetail as
			// the detail or UniqueId when that is blank.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
								GetUserCode(), Name + "Event", Name,
								string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion
	}
}
