using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Processes queued credit entries, either as point activity details only or as full credit
    /// entry management.
    /// </summary>
    public class ManageCreditQueueEntrysBusinessTransaction : ManageCreditQueueEntrysBusinessTransactionGenerated
    {
		/// <summary>
		/// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
		/// </summary>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
        public ManageCreditQueueEntrysBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// The event data is set up on every constructor path.
			SetEventInfo();
		}
		/// <summary>
		/// Constructor that receives as argument the BusinessTransaction object that is calling this BT.
		/// </summary>
		/// <param name="parent">Parent BusinessTransaction object that is calling this BT</param>
		public ManageCreditQueueEntrysBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// This overload lets a caller supply its own transaction name and billable flag.
		/// </summary>
		public ManageCreditQueueEntrysBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}


		/// <summary>
		/// Output is recreated each time. NotProcessed is set only on the point-activity path.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new ManageCreditQueueEntrysBusinessTransactionOuput();

			if (this.Input.OnlyPointActivityDetails)
			{
				// NotProcessed holds whatever EnterPointActivityDetails returns for these entries.
				// The first argument is always false here.
				this.Output.NotProcessed = EventCreditManagementHelper.EnterPointActivityDetails(false, Input.CreditQueueEntries);
			}
			else
			{
				// This path returns no result, so NotProcessed stays null.
				EventCreditManagementHelper.ManageCreditEntryList(Input.CreditQueueEntries);
			}
		}
    }
}
