/*
 * Result of the ViewModel get-all transaction: a BusinessTransactionOutput whose QueryResult holds
 * the list returned by the repository's GetAll.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        // Properties
        public CustomList<ViewModel> QueryResult { get; set; }
    }
}
