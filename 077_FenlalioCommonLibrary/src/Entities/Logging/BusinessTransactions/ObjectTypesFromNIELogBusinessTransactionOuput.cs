/*
 * Empty output type; its QueryResult list is inherited from
 * ObjectTypesFromNIELogBusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ObjectTypesFromNIELogBusinessTransactionOuput : ObjectTypesFromNIELogBusinessTransactionOuputGenerated
    {
    }
}
