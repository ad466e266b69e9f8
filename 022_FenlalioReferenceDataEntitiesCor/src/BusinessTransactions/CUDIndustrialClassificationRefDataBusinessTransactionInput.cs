/*
 * Carries the three lists a caller fills for the industrial classification transaction: records to
 * insert, records to change and Int64 ids to remove. Any of them may be null or empty, and that
 * list is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;

using System;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDIndustrialClassificationRefDataBusinessTransactionInputGenerated
    {
        public CustomList<IndustrialClassificationRefData> EntitiesToCreate { get; set; }

        public CustomList<IndustrialClassificationRefData> EntitiesToUpdate { get; set; }

        public CustomList<Int64> EntitiesToDelete { get; set; }

    }

    public class CUDIndustrialClassificationRefDataBusinessTransactionInput : CUDIndustrialClassificationRefDataBusinessTransactionInputGenerated
    {
    }
}
