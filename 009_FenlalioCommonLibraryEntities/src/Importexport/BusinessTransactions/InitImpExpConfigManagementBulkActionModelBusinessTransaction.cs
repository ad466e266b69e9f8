using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for InitImpExpConfigManagementBulkActionModel
    /// </summary>
    public class InitImpExpConfigManagementBulkActionModelBusinessTransaction : InitImpExpConfigManagementBulkActionModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigManagementBulkActionModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public InitImpExpConfigManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already calls SetEventInfo, so it runs again here.
            SetEventInfo();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigManagementBulkActionModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="parent">The Business Transaction parent.</param>
        public InitImpExpConfigManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies only the context of the parent; Input may be left null, since missing search
            // criteria get defaults in the base.
            SetEventInfo();
        }

        /// <summary>
        /// Construct a new instance of <see cref="InitImpExpConfigManagementBulkActionModelBusinessTransaction" /> from generated parent
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable">The is Billable flag.</param>
        public InitImpExpConfigManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller choose the transaction name and billing flag; the search logic comes
            // wholly from the base.
            SetEventInfo();
        }
    }
}
