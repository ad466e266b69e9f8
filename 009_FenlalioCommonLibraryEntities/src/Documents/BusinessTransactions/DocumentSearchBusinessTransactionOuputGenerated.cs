/*
 * Result holder for the plain document search. Each run of
 * DocumentSearchBusinessTransactionGenerated.ExecuteInternal replaces the transaction's Output
 * with a new DocumentSearchBusinessTransactionOuput and sets QueryResult from
 * DocumentGenerated.Repository.DocumentSearch.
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

    public class DocumentSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Rows are DocumentSearchQueryResultSet projections rather than Document entities, stored
        /// exactly as the repository returned them.
        /// </summary>
        public CustomList<DocumentSearchQueryResultSet> QueryResult { get; set; }

        public DocumentSearchBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentSearchBusinessTransactionOuput
    /// </summary>
    public class DocumentSearchBusinessTransactionOuput : DocumentSearchBusinessTransactionOuputGenerated
    {
        #region public methods

        /// <summary>
        /// Instantiated by ExecuteInternal and typed as the transaction's Output.
        /// </summary>
        public DocumentSearchBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
