/*
 * Holds the input for a CounterTypeMapping create, update and delete run. Any of the three lists
 * may be null or empty, and ExecuteInternal then skips it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDCounterTypeMappingBusinessTransactionInputGenerated
    {

        public CustomList<CounterTypeMapping> EntitiesToCreate { get; set; }

        public CustomList<CounterTypeMapping> EntitiesToUpdate { get; set; }

        /// <summary>
        /// These are ids of the rows to delete, handed to RemovedIds as long values.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }


    public class CUDCounterTypeMappingBusinessTransactionInput : CUDCounterTypeMappingBusinessTransactionInputGenerated
    {

    }
}
