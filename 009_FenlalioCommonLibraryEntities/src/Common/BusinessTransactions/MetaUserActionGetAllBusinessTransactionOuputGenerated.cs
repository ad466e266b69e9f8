/*
 * Output of MetaUserAction GetAll: the CustomList of MetaUserAction entities the repository
 * returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaUserActionGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<MetaUserAction> QueryResult { get; set; }
    }
}
