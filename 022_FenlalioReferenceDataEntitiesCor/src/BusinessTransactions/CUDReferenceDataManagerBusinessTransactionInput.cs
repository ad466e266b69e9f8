/*
 * Carries the three lists a caller fills for the ReferenceDataManager transaction: records to
 * insert, records to change and Int64 ids to remove. Any of them may be null or empty.
 */
using Fenlalio.CommonLibrary.Collections;

using System;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDReferenceDataManagerBusinessTransactionInputGenerated
    {
        public CustomList<ReferenceDataManager> EntitiesToCreate { get; set; }

        public CustomList<ReferenceDataManager> EntitiesToUpdate { get; set; }

        public CustomList<Int64> EntitiesToDelete { get; set; }

    }

    public class CUDReferenceDataManagerBusinessTransactionInput : CUDReferenceDataManagerBusinessTransactionInputGenerated
    {
    }
}
