/*
 * Generated base for looking up a sentence by code. Callers set Input.Code, Input.SentenceType and
 * the optional GetAuditFields flag, run the transaction, and read Output.QueryResult. Each run
 * builds a new Output before querying, and CreditQueueManagement then reports the run as a credit
 * event.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class SentenceGetByCodeBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors

		/// <summary>
		/// Uses the fixed transaction name and marks the run as not billable.
		/// </summary>
		public SentenceGetByCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)  
				:base("Translator.Core.SentenceGetByCode", applicationInfo, sessionInfo,processInfo, false)
		{
			SetEventInfo();
		}
		
		public SentenceGetByCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)  
				:base(btName, applicationInfo, sessionInfo,processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion  // Constructors

		#region Properties

		public SentenceGetByCodeBusinessTransactionInput Input { get; set; }
		public SentenceGetByCodeBusinessTransactionOuput Output { get; set; }

		#endregion

		#region Methods

		protected override void ExecuteInternal()
		{
			Output = new SentenceGetByCodeBusinessTransactionOuput();
			// Code, SentenceType and GetAuditFields go to the repository unchanged, and a null
			// Input throws here.
			Output.QueryResult = SentenceGenerated.Repository.SentenceGetByCode(Input.Code, Input.SentenceType, Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The detail is CreditInfoDetail unless that is blank, in which case UniqueId is used.
			CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
								GetUserCode(), Name + "Event", Name,
								string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion
	}
}
