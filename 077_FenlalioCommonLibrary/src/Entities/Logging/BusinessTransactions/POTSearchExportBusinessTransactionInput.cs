/*
 * Empty input type; the export filters come from POTSearchExportBusinessTransactionInputGenerated.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchExportBusinessTransactionInput : POTSearchExportBusinessTransactionInputGenerated
    {
    }
}
