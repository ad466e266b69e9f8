/*
 * Empty extension point of the get-by-id output; QueryResult is inherited from the generated base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelGetByIdBusinessTransactionOuput : ViewModelGetByIdBusinessTransactionOuputGenerated
    {
    }
}
