namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Usings

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    #endregion Usings

    /// <summary>
    /// Business Transaction which sets document state to archived. Found in: "CommonLibrary.Documents.DocumentSetArchivedState"
    /// </summary>
    /// <remarks>This business transaction is generated once, any change will persist until manually removed</remarks>
	public class DocumentSetArchivedStateBusinessTransaction : DocumentSetArchivedStateBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        /// Uses the default name "CommonLibrary.Documents.DocumentSetArchivedState" and is not
        /// billable.
        /// </summary>
        public DocumentSetArchivedStateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs in the parent's session and process.
        /// </summary>
        public DocumentSetArchivedStateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event info is set after the base constructor has set it.
            SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the Business Transaction "DocumentSetArchivedStateBusinessTransaction"
        /// </summary>
        public DocumentSetArchivedStateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A custom name also renames the credit event.
            SetEventInfo();
        }

        #endregion Constructor
    }
}
