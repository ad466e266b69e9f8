/*
 * Base for the credit-queue transaction: it registers the transaction as non-billable under a
 * fixed name when no name is given, and declares the typed Input and Output. The work happens in
 * the subclass's ExecuteInternal, which depends on Input.OnlyPointActivityDetails. It either
 * records point activity details for the queued entries and reports the unprocessed ones in
 * NotProcessed, or hands the whole list to the credit-entry manager.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ManageCreditQueueEntrysBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		/// <summary>
		/// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
		/// </summary>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
        public ManageCreditQueueEntrysBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base("CommonLibrary.AppProfiles.ManageCreditQueueEntrys", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ManageCreditQueueEntrysBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
        /// <summary>
        /// Must be set before execution, since the subclass reads both of its properties.
        /// </summary>
        public ManageCreditQueueEntrysBusinessTransactionInput Input
        {
            get; set;
        }
        public ManageCreditQueueEntrysBusinessTransactionOuput Output
        {
            get; set;
        }
    }
}
