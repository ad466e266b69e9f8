/*
 * Empty input type; all twenty-two search filters come from
 * POTSearchBusinessTransactionInputGenerated.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchBusinessTransactionInput : POTSearchBusinessTransactionInputGenerated
    {
    }
}
