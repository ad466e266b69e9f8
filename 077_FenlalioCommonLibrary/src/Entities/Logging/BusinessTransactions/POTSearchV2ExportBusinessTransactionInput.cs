/*
 * Empty input type; QueryParameters is inherited from
 * POTSearchV2ExportBusinessTransactionInputGenerated.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ExportBusinessTransactionInput : POTSearchV2ExportBusinessTransactionInputGenerated
    {
    }
}
