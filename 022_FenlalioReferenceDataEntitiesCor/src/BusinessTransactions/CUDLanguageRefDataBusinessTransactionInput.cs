/*
 * Carries the three lists a caller fills for the language transaction: records to insert, records
 * to change and Int64 ids to remove. Any of them may be null or empty.
 */
using Fenlalio.CommonLibrary.Collections;

using System;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDLanguageRefDataBusinessTransactionInputGenerated
    {
        public CustomList<LanguageRefData> EntitiesToCreate { get; set; }

        public CustomList<LanguageRefData> EntitiesToUpdate { get; set; }

        public CustomList<Int64> EntitiesToDelete { get; set; }

    }

    public class CUDLanguageRefDataBusinessTransactionInput : CUDLanguageRefDataBusinessTransactionInputGenerated
    {
    }
}
