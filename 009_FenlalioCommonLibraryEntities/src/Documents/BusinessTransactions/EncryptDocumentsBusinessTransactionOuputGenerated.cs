/*
 * Result holder for the EncryptDocuments transaction, whose Output property is typed as the
 * derived EncryptDocumentsBusinessTransactionOuput. It exposes one list of Document entities.
 */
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

    public class EncryptDocumentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Named EncryptedDocumentList rather than QueryResult like the other outputs. Neither
        /// constructor assigns it, so it is null until filled.
        /// </summary>
        public CustomList<Document> EncryptedDocumentList { get; set; }

        public EncryptDocumentsBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput EncryptDocumentsBusinessTransactionOuput
    /// </summary>
    public class EncryptDocumentsBusinessTransactionOuput : EncryptDocumentsBusinessTransactionOuputGenerated
    {
        #region public methods

        /// <summary>
        /// The derived type stored in the transaction's Output.
        /// </summary>
        public EncryptDocumentsBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
