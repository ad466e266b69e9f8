/*
 * Carries one POTSearchV2QueryParameters object, passed unchanged to POTSearchV2Export along with
 * a fixed false argument.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ExportBusinessTransactionInputGenerated
    {
              public POTSearchV2QueryParameters QueryParameters { get; set; }
        
    }
}
