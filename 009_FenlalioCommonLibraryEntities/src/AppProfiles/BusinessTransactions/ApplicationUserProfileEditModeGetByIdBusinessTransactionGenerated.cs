/*
 * Fetches one application user profile in edit mode by the input's Id, with the caller's
 * audit-field option, into a fresh output. It also books a credit event named after the
 * transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class ApplicationUserProfileEditModeGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public ApplicationUserProfileEditModeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileEditModeGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Properities

		public ApplicationUserProfileEditModeGetByIdBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileEditModeGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion

		/// <summary>
		/// Input must be set before the run, since Id and GetAuditFields are read from it without
		/// checks. Output is replaced each time.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileEditModeGetByIdBusinessTransactionOuput();
			this.Output.QueryResult = ApplicationUserProfileEditModeGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// With the default name, the event is
			// CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetByIdEvent. If
			// CreditInfoDetail is null, empty or whitespace, UniqueId's string becomes the detail.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
}
