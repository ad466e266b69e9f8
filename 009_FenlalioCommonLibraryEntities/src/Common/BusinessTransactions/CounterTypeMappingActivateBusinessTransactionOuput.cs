/*
 * Empty subclass of the generated output; activation returns no data of its own.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingActivateBusinessTransactionOuput : CounterTypeMappingActivateBusinessTransactionOuputGenerated
    {

    }
}
