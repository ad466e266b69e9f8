/*
 * Concrete create-update-delete business transaction for PageConfigurationElementParameter
 * entities. It adds only constructors, and each one forwards to the generated base and then calls
 * SetEventInfo, which the base constructor has already called once.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDPageConfigurationElementParameterBusinessTransaction"/>: 
    /// </summary>
    public class CUDPageConfigurationElementParameterBusinessTransaction : CUDPageConfigurationElementParameterBusinessTransactionGenerated
    {
		#region Constructors
        public CUDPageConfigurationElementParameterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info. A null parent throws
        /// NullReferenceException before the base constructor runs, and the fixed name and
        /// non-billable flag of the three-argument base constructor apply.
        /// </summary>
        public CUDPageConfigurationElementParameterBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDPageConfigurationElementParameterBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
    }
}
