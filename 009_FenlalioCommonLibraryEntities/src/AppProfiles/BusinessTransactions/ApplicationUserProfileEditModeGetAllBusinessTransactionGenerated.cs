/*
 * Loads every application user profile in edit mode through the repository, passing on the
 * caller's audit-field option, and wraps the list in a fresh output. It also books a credit event
 * named after the transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class ApplicationUserProfileEditModeGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public ApplicationUserProfileEditModeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileEditModeGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Properities

		public ApplicationUserProfileEditModeGetAllBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileEditModeGetAllBusinessTransactionOuput Output { get; set; }
		#endregion

		/// <summary>
		/// Output is replaced on every run. Input must be set beforehand, because GetAuditFields is
		/// read from it directly.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileEditModeGetAllBusinessTransactionOuput();
			this.Output.QueryResult = ApplicationUserProfileEditModeGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// With the default name, the event is
			// CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetAllEvent. A blank
			// CreditInfoDetail falls back to UniqueId.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
}
