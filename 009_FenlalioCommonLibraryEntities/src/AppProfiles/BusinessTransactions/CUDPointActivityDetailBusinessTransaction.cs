/*
 * Concrete create-update-delete business transaction for PointActivityDetail entities. Its three
 * constructors forward to the generated base and call SetEventInfo once more after the base
 * constructor's own call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDPointActivityDetailBusinessTransaction"/>: 
    /// </summary>
    public class CUDPointActivityDetailBusinessTransaction : CUDPointActivityDetailBusinessTransactionGenerated
    {
		#region Constructors
        public CUDPointActivityDetailBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info and takes the default name and
        /// non-billable flag. A null parent throws NullReferenceException.
        /// </summary>
        public CUDPointActivityDetailBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDPointActivityDetailBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
    }
}
