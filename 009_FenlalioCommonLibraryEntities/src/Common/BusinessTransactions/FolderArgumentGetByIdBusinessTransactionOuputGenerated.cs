/*
 * Holds the FolderArgument returned by the repository's GetById for the requested Id. QueryResult
 * is null until ExecuteInternal assigns it, and then holds whatever the repository returned.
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
    public class FolderArgumentGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the QueryResult.
        /// </summary>
        public FolderArgument QueryResult { get; set; }
    }
}
