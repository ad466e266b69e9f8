/*
 * Empty input type; all input members come from
 * ObjectTypesFromNIELogBusinessTransactionInputGenerated, which declares none.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ObjectTypesFromNIELogBusinessTransactionInput : ObjectTypesFromNIELogBusinessTransactionInputGenerated
    {
    }
}
