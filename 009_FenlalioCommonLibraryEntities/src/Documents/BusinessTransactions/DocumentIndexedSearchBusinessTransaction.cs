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
    /// Business Transaction which allows searching documents with search criteria. Found in: "CommonLibrary.Documents.DocumentIndexedSearch"
    /// </summary>
    /// <remarks>This business transaction is generated once, any change will persist until manually removed</remarks>
	public class DocumentIndexedSearchBusinessTransaction : DocumentIndexedSearchBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        /// Uses the default name "CommonLibrary.Documents.DocumentIndexedSearch" and is not
        /// billable.
        /// </summary>
        public DocumentIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's context so a nested search runs in the same session.
        /// </summary>
        public DocumentIndexedSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event info is set after the base constructor has set it.
            SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the Business Transaction "DocumentIndexedSearchBusinessTransaction"
        /// </summary>
        public DocumentIndexedSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A custom name here also renames the credit event.
            SetEventInfo();
        }

        #endregion Constructor
    }
}
