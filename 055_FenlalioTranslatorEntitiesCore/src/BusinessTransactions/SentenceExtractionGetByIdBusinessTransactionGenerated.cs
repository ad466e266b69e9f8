/*
 * Generated base for fetching a single SentenceExtraction by id. The caller sets Input.Id and
 * optionally GetAuditFields, runs the transaction, and reads Output.QueryResult. Each run replaces
 * Output, and CreditQueueManagement then reports the run as a credit event.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceExtractionGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Uses the fixed transaction name and marks the run as not billable.
		/// </summary>
		public SentenceExtractionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)  
				:base("Translator.Core.SentenceExtractionGetById", applicationInfo, sessionInfo,processInfo, false)
		{
			SetEventInfo();
		}
		
		public SentenceExtractionGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)  
				:base(btName, applicationInfo, sessionInfo,processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion  // Constructors

		#region Properties

		public SentenceExtractionGetByIdBusinessTransactionInput Input { get; set; }
		public SentenceExtractionGetByIdBusinessTransactionOuput Output { get; set; }

		#endregion

		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new SentenceExtractionGetByIdBusinessTransactionOuput();
			// A null Input throws here. What an unknown Id yields depends on the repository.
			Output.QueryResult = SentenceExtractionGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// Falls back to UniqueId as the detail when CreditInfoDetail is blank.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
								GetUserCode(), Name + "Event", Name,
								string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion
	}
}
