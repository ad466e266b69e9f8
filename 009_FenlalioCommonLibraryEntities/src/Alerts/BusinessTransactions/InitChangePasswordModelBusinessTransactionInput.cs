using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="InitChangePasswordModel"/> input.
    /// </summary>
    public class InitChangePasswordModelBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Custom business transaction <see cref="InitChangePasswordModel"/> input.
    /// </summary>
    public class InitChangePasswordModelBusinessTransactionInput : InitChangePasswordModelBusinessTransactionInputGenerated
    {
    }
}
