/*
 * Holds the CustomList of FolderOwner records from the repository's GetAll. QueryResult is null
 * until ExecuteInternal assigns it, and then holds the list the repository returned.
 */
using _D = Fenlalio.CommonLibrary.Entities.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class FolderOwnerGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the QueryResult.
        /// </summary>
        public CustomList<FolderOwner> QueryResult { get; set; }
    }
}
