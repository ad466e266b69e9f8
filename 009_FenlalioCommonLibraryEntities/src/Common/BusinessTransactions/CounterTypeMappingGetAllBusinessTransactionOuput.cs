/*
 * Empty subclass of the generated output; the records sit in QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingGetAllBusinessTransactionOuput : CounterTypeMappingGetAllBusinessTransactionOuputGenerated
    {

    }
}
