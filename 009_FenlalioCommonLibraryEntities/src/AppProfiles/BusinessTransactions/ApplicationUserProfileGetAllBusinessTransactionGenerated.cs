/*
 * Loads every application user profile through the generated repository with the caller's
 * audit-field option and stores the list in a new output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class ApplicationUserProfileGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// The default name is CommonLibrary.AppProfiles.ApplicationUserProfileGetAll, and the
		/// transaction is not billable.
		/// </summary>
		public ApplicationUserProfileGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Properities

		public ApplicationUserProfileGetAllBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileGetAllBusinessTransactionOuput Output { get; set; }
		#endregion

		/// <summary>
		/// No CreditQueueManagement override is declared here, unlike the edit-mode transactions,
		/// so BusinessTransaction's behaviour applies. Input must be set before the run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileGetAllBusinessTransactionOuput();
			this.Output.QueryResult = ApplicationUserProfileGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}
	}
}
