/*
 * Base for the delete transaction. It fixes the default name and the non-billable flag, holds the
 * typed Input and Output, and books a credit event under the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class ApplicationUserProfileDeleteBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// This name literal becomes Name, which CreditQueueManagement then turns into the event
		/// name.
		/// </summary>
		public ApplicationUserProfileDeleteBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileDelete", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileDeleteBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#region Properities

		public ApplicationUserProfileDeleteBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileDeleteBusinessTransactionOuput Output { get; set; }
		#endregion

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", for example
			// CommonLibrary.AppProfiles.ApplicationUserProfileDeleteEvent. The detail falls back
			// to UniqueId's string when CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
}
