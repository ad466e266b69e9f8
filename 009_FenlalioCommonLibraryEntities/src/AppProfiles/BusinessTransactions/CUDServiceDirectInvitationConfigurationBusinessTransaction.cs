/*
 * Concrete create-update-delete business transaction for ServiceDirectInvitationConfiguration
 * entities. Each of its constructors forwards to the generated base and then calls SetEventInfo,
 * which the base constructor already called once.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDServiceDirectInvitationConfigurationBusinessTransaction"/>: 
    /// </summary>
    public class CUDServiceDirectInvitationConfigurationBusinessTransaction : CUDServiceDirectInvitationConfigurationBusinessTransactionGenerated
    {
		#region Constructors
        public CUDServiceDirectInvitationConfigurationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info. A null parent throws
        /// NullReferenceException before the base runs, and the fixed name and non-billable flag
        /// apply.
        /// </summary>
        public CUDServiceDirectInvitationConfigurationBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen name and billable flag unchanged to the generated base.
        /// </summary>
        public CUDServiceDirectInvitationConfigurationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
    }
}
