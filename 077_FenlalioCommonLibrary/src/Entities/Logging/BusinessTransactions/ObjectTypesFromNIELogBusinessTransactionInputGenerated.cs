/*
 * Declares no members, so this input carries no query values at all.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ObjectTypesFromNIELogBusinessTransactionInputGenerated
    {
    }
}
