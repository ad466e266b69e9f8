/*
 * Output of the search: the CustomList of MetaObjectContextSearchQueryResultSet items the
 * repository returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaObjectContextSearchBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<MetaObjectContextSearchQueryResultSet> QueryResult { get; set; }
    }
}
