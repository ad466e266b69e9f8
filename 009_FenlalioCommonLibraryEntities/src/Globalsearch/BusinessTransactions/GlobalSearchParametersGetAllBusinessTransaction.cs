using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Search and return all of the list.
    /// </summary>
    public class GlobalSearchParametersGetAllBusinessTransaction : GlobalSearchParametersGetAllBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - Search and return all of the list.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GlobalSearchParametersGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats SetEventInfo after the base constructor so this class can set its own event
            // details.
            SetEventInfo();
        }
        
        /// <summary>
        ///     Sub-Business Transaction constructor - Search and return all of the list.
        /// </summary>
        /// <param name="parent">A valid instance of a business transaction.</param>
        public GlobalSearchParametersGetAllBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Uses the parent's session data, so company and user match the parent. The parent
            // must not be null.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - Search and return all of the list.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GlobalSearchParametersGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // For subclasses that provide their own transaction name and billable flag.
            SetEventInfo();
        }

        #endregion
    }
}
