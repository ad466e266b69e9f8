/*
 * Output of MoreInfo GetAll: the CustomList of MoreInfo entities the repository returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MoreInfoGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<MoreInfo> QueryResult { get; set; }
    }
}
