/*
 * Result of the read-all transaction. QueryResult holds whatever list the repository's GetAll
 * returned, replacing any earlier value on each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CounterTypeMapping> QueryResult { get; set; }
    }
}
