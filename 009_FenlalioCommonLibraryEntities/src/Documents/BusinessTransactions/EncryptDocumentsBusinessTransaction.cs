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
    /// Business Transaction which encrypts documents. Found in: "CommonLibrary.Documents.EncryptDocuments"
    /// </summary>
    /// <remarks>This business transaction is generated once, any change will persist until manually removed</remarks>
	public class EncryptDocumentsBusinessTransaction : EncryptDocumentsBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        /// Uses the default name "CommonLibrary.Documents.EncryptDocuments" and is not billable.
        /// </summary>
        public EncryptDocumentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits the parent's context.
        /// </summary>
        public EncryptDocumentsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event info is set after the base constructor has set it.
            SetEventInfo();
        }

        /// <summary>
        /// Overload constructor for the Business Transaction "EncryptDocumentsBusinessTransaction"
        /// </summary>
        public EncryptDocumentsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A custom name also renames the credit event.
            SetEventInfo();
        }

        #endregion Constructor
    }
}
