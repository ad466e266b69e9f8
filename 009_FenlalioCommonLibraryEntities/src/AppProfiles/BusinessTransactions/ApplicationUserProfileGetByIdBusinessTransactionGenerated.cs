/*
 * Fetches one application user profile by the input's Id, with the caller's audit-field option,
 * and stores it in a new output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class ApplicationUserProfileGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public ApplicationUserProfileGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Properities

		public ApplicationUserProfileGetByIdBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion

		/// <summary>
		/// Input must be set before the run. No CreditQueueManagement override is declared here,
		/// unlike the edit-mode get-by-id transaction.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileGetByIdBusinessTransactionOuput();
			this.Output.QueryResult = ApplicationUserProfileGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}
	}
}
