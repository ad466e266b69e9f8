/*
 * Concrete create-update-delete business transaction for PlatformResourceMetaAction entities. It
 * adds constructors only, and each calls SetEventInfo again after the generated base constructor
 * has already called it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDPlatformResourceMetaActionBusinessTransaction"/>: 
    /// </summary>
    public class CUDPlatformResourceMetaActionBusinessTransaction : CUDPlatformResourceMetaActionBusinessTransactionGenerated
    {
		#region Constructors
        public CUDPlatformResourceMetaActionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from an existing transaction. A null
        /// parent throws NullReferenceException before the base runs.
        /// </summary>
        public CUDPlatformResourceMetaActionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen name and billable flag straight through, unlike the other
        /// constructors, which end up with the fixed name and false.
        /// </summary>
        public CUDPlatformResourceMetaActionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
    }
}
