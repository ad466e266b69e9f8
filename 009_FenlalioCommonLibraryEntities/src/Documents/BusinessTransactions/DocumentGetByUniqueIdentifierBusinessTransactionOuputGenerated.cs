/*
 * Result holder for the unique-identifier lookup. Each run of
 * DocumentGetByUniqueIdentifierBusinessTransactionGenerated.ExecuteInternal creates a new
 * DocumentGetByUniqueIdentifierBusinessTransactionOuput and stores the repository's single
 * Document in QueryResult.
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

    public class DocumentGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// One Document, not a list; it holds exactly what GetByUniqueIdentifier returned, with no
        /// further checks.
        /// </summary>
        public Document QueryResult { get; set; }

        public DocumentGetByUniqueIdentifierBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentGetByUniqueIdentifierBusinessTransactionOuput
    /// </summary>
    public class DocumentGetByUniqueIdentifierBusinessTransactionOuput : DocumentGetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
        #region public methods

        public DocumentGetByUniqueIdentifierBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
