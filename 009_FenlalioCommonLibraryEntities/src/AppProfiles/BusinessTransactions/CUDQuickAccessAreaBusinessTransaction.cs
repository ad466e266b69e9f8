/*
 * Concrete create-update-delete business transaction for QuickAccessArea entities. It adds only
 * constructors, each calling SetEventInfo again after the generated base constructor's call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDQuickAccessAreaBusinessTransaction"/>: 
    /// </summary>
    public class CUDQuickAccessAreaBusinessTransaction : CUDQuickAccessAreaBusinessTransactionGenerated
    {
		#region Constructors
        public CUDQuickAccessAreaBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CUDQuickAccessAreaBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards a custom name and billable flag. The other two constructors get the fixed name
        /// and non-billable flag, and the parent constructor throws on a null parent.
        /// </summary>
        public CUDQuickAccessAreaBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
    }
}
