using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     System Object displaying all entities.
    /// </summary>
    public class GetAllSystemObjectsBusinessTransaction : GetAllSystemObjectsBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - System Object displaying all entities.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GetAllSystemObjectsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats SetEventInfo after the base constructor so this class can set its own event
            // details.
            SetEventInfo();
        }
        
        /// <summary>
        ///     Sub-Business Transaction constructor - System Object displaying all entities.
        /// </summary>
        /// <param name="parent">A valid instance of a business transaction.</param>
        public GetAllSystemObjectsBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs under the parent's session, so company and user are the same as the parent's.
            // The parent must not be null.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - System Object displaying all entities.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GetAllSystemObjectsBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // For subclasses that provide their own transaction name and billable flag.
            SetEventInfo();
        }

        #endregion
    }
}
