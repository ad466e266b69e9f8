/*
 * Result holder for the DocumentSearchByExt search.
 * DocumentSearchByExtBusinessTransactionGenerated.ExecuteInternal creates a new
 * DocumentSearchByExtBusinessTransactionOuput on each run and stores the repository result in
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

    public class DocumentSearchByExtBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds DocumentSearchByExtQueryResultSet rows, a result type distinct from the plain
        /// search's, exactly as DocumentSearchByExt returned them.
        /// </summary>
        public CustomList<DocumentSearchByExtQueryResultSet> QueryResult { get; set; }

        public DocumentSearchByExtBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentSearchByExtBusinessTransactionOuput
    /// </summary>
    public class DocumentSearchByExtBusinessTransactionOuput : DocumentSearchByExtBusinessTransactionOuputGenerated
    {
        #region public methods

        /// <summary>
        /// Created by ExecuteInternal and stored in the transaction's Output, replacing any earlier
        /// result.
        /// </summary>
        public DocumentSearchByExtBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
