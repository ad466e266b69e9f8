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
    /// Business Transaction which retrieves a document by its unique identifier. Found in: "CommonLibrary.Documents.DocumentGetByUniqueIdentifier"
    /// </summary>
    /// <remarks>This business transaction is generated once, any change will persist until manually removed</remarks>
	public class DocumentGetByUniqueIdentifierBusinessTransaction : DocumentGetByUniqueIdentifierBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        /// Uses the default transaction name and is not billable, as set by the generated base.
        /// </summary>
        public DocumentGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process context from the parent, so both run under the
        /// same session and process.
        /// </summary>
        public DocumentGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event info is set again after the base constructor has already set it.
            SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the Business Transaction "DocumentGetByUniqueIdentifierBusinessTransaction"
        /// </summary>
        public DocumentGetByUniqueIdentifierBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets the caller choose the transaction name and billing, which also changes the
            // credit event name.
            SetEventInfo();
        }

        #endregion Constructor
    }
}
