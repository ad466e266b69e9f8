/*
 * Result holder for the indexed document search. Each run of
 * DocumentIndexedSearchBusinessTransactionGenerated.ExecuteInternal creates a fresh
 * DocumentIndexedSearchBusinessTransactionOuput and assigns the result of DocumentIndexedSearch to
 * QueryResult.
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

    public class DocumentIndexedSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds DocumentIndexedSearchQueryResultSet rows, not Document entities. It is whatever
        /// the repository returned, with no filtering or paging added here.
        /// </summary>
        public CustomList<DocumentIndexedSearchQueryResultSet> QueryResult { get; set; }

        public DocumentIndexedSearchBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentIndexedSearchBusinessTransactionOuput
    /// </summary>
    public class DocumentIndexedSearchBusinessTransactionOuput : DocumentIndexedSearchBusinessTransactionOuputGenerated
    {
        #region public methods

        /// <summary>
        /// The type created by ExecuteInternal and stored in the transaction's Output.
        /// </summary>
        public DocumentIndexedSearchBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
