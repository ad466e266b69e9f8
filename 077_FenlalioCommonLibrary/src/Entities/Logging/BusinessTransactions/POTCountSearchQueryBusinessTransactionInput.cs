/*
 * Empty input type; the nineteen filter properties are inherited from
 * POTCountSearchQueryBusinessTransactionInputGenerated.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTCountSearchQueryBusinessTransactionInput : POTCountSearchQueryBusinessTransactionInputGenerated
    {
    }
}
