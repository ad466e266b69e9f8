/*
 * Result of the single-record read. QueryResult holds whatever record the repository's GetById
 * returned for the requested Id.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CounterTypeMapping QueryResult { get; set; }
    }
}
