/*
 * Holds the result of the CommonLibrary document lookup that returns
 * DocumentGetByIdsOwnerModelListQueryResultSet rows. A base class declares the data, and an empty
 * derived class is the type callers create.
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

    /// <summary>
    /// Inherits BusinessTransactionOutput; QueryResult is the only member it adds.
    /// </summary>
    public class DocumentGetByIdsOwnerModelListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Neither constructor here assigns it, so consumers should expect null until the filling
        /// code sets a list.
        /// </summary>
        public CustomList<DocumentGetByIdsOwnerModelListQueryResultSet> QueryResult { get; set; }

        public DocumentGetByIdsOwnerModelListBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentGetByIdsOwnerModelListBusinessTransactionOuput
    /// </summary>
    public class DocumentGetByIdsOwnerModelListBusinessTransactionOuput : DocumentGetByIdsOwnerModelListBusinessTransactionOuputGenerated
    {
        #region public methods

        public DocumentGetByIdsOwnerModelListBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
