/*
 * Carries a CustomList of MetaUserAction items; QueryResult is null until ExecuteInternal stores
 * the repository's return.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetMetaUserActionByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MetaUserAction> QueryResult { get; set; }
    }
}
