using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// Parameters read by PersistDocumentListBusinessTransaction when it persists a document.
    /// </summary>
    public class PersistDocumentListBusinessTransactionInputGenerated
    {

        #region Parameters

        /// <summary>
        /// The single document, with its file and signatures, that is validated, inserted and
        /// archived.
        /// </summary>
        public Document DocumentsToCreate { get; set; }
        /// <summary>
        /// Owners que serão associados aos documentos que serão criados na operação do BT<br/>
        /// </summary>
        public CustomList<Owner> Owners { get; set; }
        /// <summary>
        /// The three values below are passed to the timestamp service.
        /// </summary>
        public string CatalogName { get; set; }
        public string ProviderName { get; set; }
        public string Market { get; set; }
        /// <summary>
        /// When true, archiving and logging use the system user and company.
        /// </summary>
        public bool? IsSystemUpload { get; set; }
        /// <summary>
        /// Null is treated as true, so archiving is asynchronous.
        /// </summary>
        public bool? IsAsync { get; set; }
        /// <summary>
        /// When true, the document is marked encrypted and files stored as "File" are archived with
        /// encryption.
        /// </summary>
        public bool? EncryptUploadedFiles { get; set; }
        #endregion Parameters
    }
}
