/*
 * Result holder for the archiving transaction. Each run of
 * DocumentSetArchivedStateBusinessTransactionGenerated.ExecuteInternal creates a new
 * DocumentSetArchivedStateBusinessTransactionOuput and stores what
 * DocumentGenerated.Repository.DocumentSetArchivedState returns.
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

    public class DocumentSetArchivedStateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds full Document entities, unlike the search outputs' result-set rows. It is whatever
        /// list the repository returned for the given ids.
        /// </summary>
        public CustomList<Document> QueryResult { get; set; }

        public DocumentSetArchivedStateBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentSetArchivedStateBusinessTransactionOuput
    /// </summary>
    public class DocumentSetArchivedStateBusinessTransactionOuput : DocumentSetArchivedStateBusinessTransactionOuputGenerated
    {
        #region public methods

        /// <summary>
        /// The type assigned to the transaction's Output.
        /// </summary>
        public DocumentSetArchivedStateBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
