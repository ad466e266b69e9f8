/*
 * Generated base for the get-all SentenceExtraction transaction. Callers fill Input, run the
 * transaction, and read Output, which ExecuteInternal rebuilds from the repository on every run.
 * CreditQueueManagement then reports the run as a credit event.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceExtractionGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Uses the fixed transaction name and marks the run as not billable.
		/// </summary>
		public SentenceExtractionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)  
				:base("Translator.Core.SentenceExtractionGetAll", applicationInfo, sessionInfo,processInfo, false)
		{
			SetEventInfo();
		}
		
		public SentenceExtractionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)  
				:base(btName, applicationInfo, sessionInfo,processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion  // Constructors

		#region Properties

		public SentenceExtractionGetAllBusinessTransactionInput Input { get; set; }
		public SentenceExtractionGetAllBusinessTransactionOuput Output { get; set; }

		#endregion

		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new SentenceExtractionGetAllBusinessTransactionOuput();
			// Input must be set before execution, because a null Input throws here. GetAuditFields
			// reaches the repository unchanged, including when it is null.
			Output.QueryResult = SentenceExtractionGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The detail falls back to UniqueId when CreditInfoDetail is null, empty or
			// whitespace, and the event name is Name with "Event" appended.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
								GetUserCode(), Name + "Event", Name,
								string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion
	}
}
