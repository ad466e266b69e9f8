/*
 * Loads every ResumeDigest record and reports a credit event for the run. The caller sets Input
 * first. ExecuteInternal passes only the audit-fields flag to the repository's GetAll and stores
 * the list in a new Output.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract class ResumeDigestGetAllBusinessTransactionGenerated : BusinessTransaction
	{

		public ResumeDigestGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.ResumeDigestGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public ResumeDigestGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input.GetAuditFields without
		/// a null check.
		/// </summary>
		public ResumeDigestGetAllBusinessTransactionInput Input { get; set; }
		
		public ResumeDigestGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new ResumeDigestGetAllBusinessTransactionOuput();
			Output.QueryResult = ResumeDigestGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus Event. The detail is UniqueId as text when
			// CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
