/*
 * Returns the lookup's rows in a CustomList on top of BusinessTransactionOutput; QueryResult stays
 * null until ExecuteInternal assigns it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet> QueryResult { get; set; }
    }
}
