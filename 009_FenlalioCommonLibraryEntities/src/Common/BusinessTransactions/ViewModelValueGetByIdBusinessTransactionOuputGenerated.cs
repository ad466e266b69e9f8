/*
 * Result of the ViewModelValue get-by-id transaction, holding the single ViewModelValue returned
 * by the repository's GetById in QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelValueGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        // Properties
        public ViewModelValue QueryResult { get; set; }
    }
}
