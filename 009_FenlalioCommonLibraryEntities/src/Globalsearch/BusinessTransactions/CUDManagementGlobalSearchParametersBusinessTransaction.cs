using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     CUD Management - Global Search Parameters.
    /// </summary>
    public class CUDManagementGlobalSearchParametersBusinessTransaction :
        CUDManagementGlobalSearchParametersBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - CUD Management - Global Search Parameters.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public CUDManagementGlobalSearchParametersBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor; calling it again here lets this
            // class set its own event details, and the call should stay idempotent because it runs
            // twice per instance.
            SetEventInfo();
        }
        
        /// <summary>
        ///     Sub-Business Transaction constructor - CUD Management - Global Search Parameters.
        /// </summary>
        /// <param name="parent">A valid instance of a business transaction.</param>
        public CUDManagementGlobalSearchParametersBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Shares the parent's application, session and process info, so this sub-transaction
            // runs under the same company and user as its parent. The parent must not be null.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - CUD Management - Global Search Parameters.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public CUDManagementGlobalSearchParametersBusinessTransaction(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Used by subclasses that pass their own name and billable flag instead of the fixed
            // name the generated base supplies.
            SetEventInfo();
        }

        #endregion
    }
}
