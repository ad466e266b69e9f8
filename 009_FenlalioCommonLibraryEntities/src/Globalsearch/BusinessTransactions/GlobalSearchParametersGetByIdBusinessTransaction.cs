using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Returns the Global Search Parameters by id.
    /// </summary>
    public class GlobalSearchParametersGetByIdBusinessTransaction : GlobalSearchParametersGetByIdBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - Returns the Global Search Parameters by id.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GlobalSearchParametersGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats SetEventInfo after the base constructor so this class can set its own event
            // details.
            SetEventInfo();
        }
        
        /// <summary>
        ///     Sub-Business Transaction constructor - Returns the Global Search Parameters by id.
        /// </summary>
        /// <param name="parent">A valid instance of a business transaction.</param>
        public GlobalSearchParametersGetByIdBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs with the parent's session data. The parent must not be null.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - Returns the Global Search Parameters by id.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GlobalSearchParametersGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // For subclasses that supply their own transaction name and billable flag.
            SetEventInfo();
        }

        #endregion
    }
}
