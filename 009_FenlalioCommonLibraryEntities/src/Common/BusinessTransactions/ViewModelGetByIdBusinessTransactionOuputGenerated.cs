/*
 * Result of the ViewModel get-by-id transaction, carrying the single ViewModel returned by the
 * repository's GetById in QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        // Properties
        public ViewModel QueryResult { get; set; }
    }
}
