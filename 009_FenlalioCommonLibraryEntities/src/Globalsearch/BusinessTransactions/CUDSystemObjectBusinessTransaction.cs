using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     CUD Management - System Object.
    /// </summary>
    public class CUDSystemObjectBusinessTransaction : CUDSystemObjectBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - CUD Management - System Object.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public CUDSystemObjectBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor; this repeat lets this class set
            // its own event details, so it runs twice per instance.
            SetEventInfo();
        }
        
        /// <summary>
        ///     Sub-Business Transaction constructor - CUD Management - System Object.
        /// </summary>
        /// <param name="parent">A valid instance of a business transaction.</param>
        public CUDSystemObjectBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Inherits the parent's application, session and process info, so company and user
            // match the parent. The parent must not be null.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - CUD Management - System Object.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public CUDSystemObjectBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // For subclasses that supply their own transaction name and billable flag.
            SetEventInfo();
        }

        #endregion
    }
}
