/*
 * Concrete input for loading all FolderArgument records. It adds nothing, so its only setting is
 * the GetAuditFields flag inherited from the generated base.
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
    public class FolderArgumentGetAllBusinessTransactionInput : FolderArgumentGetAllBusinessTransactionInputGenerated
    {
    }
}
