/*
 * Concrete input type for the ErrorsImport lookup. It adds nothing, so Id and GetAuditFields come
 * from its generated base, and ExecuteInternal reads both.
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
    public class ErrorsImportGetByIdBusinessTransactionInput : ErrorsImportGetByIdBusinessTransactionInputGenerated
    {
    }
}
