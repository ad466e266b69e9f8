/*
 * Concrete output for the FolderOwner lookup, newly created on each run. It adds nothing, leaving
 * the found record in the inherited QueryResult.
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
    public class FolderOwnerGetByIdBusinessTransactionOuput : FolderOwnerGetByIdBusinessTransactionOuputGenerated
    {
    }
}
