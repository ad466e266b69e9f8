/*
 * Output of the object-context lookup: a CustomList of result-set rows that stays null until
 * ExecuteInternal fills it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSet> QueryResult { get; set; }
    }
}
