/*
 * Empty input type; QueryParameters is inherited from
 * POTSearchV2ForGridBusinessTransactionInputGenerated.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ForGridBusinessTransactionInput : POTSearchV2ForGridBusinessTransactionInputGenerated
    {
    }
}
