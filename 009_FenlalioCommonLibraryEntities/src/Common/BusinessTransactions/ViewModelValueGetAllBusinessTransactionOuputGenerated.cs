/*
 * Result of the ViewModelValue get-all transaction: a BusinessTransactionOutput whose QueryResult
 * holds the CustomList returned by the repository's GetAll.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelValueGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        // Properties
        public CustomList<ViewModelValue> QueryResult { get; set; }
    }
}
