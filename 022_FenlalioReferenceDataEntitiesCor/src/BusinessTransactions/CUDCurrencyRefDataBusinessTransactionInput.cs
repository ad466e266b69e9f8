/*
 * Carries the three lists a caller fills before running the currency transaction: records to
 * insert, records to change and Int64 ids to remove. Any of them may be null or empty.
 */
using Fenlalio.CommonLibrary.Collections;

using System;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDCurrencyRefDataBusinessTransactionInputGenerated
    {
        public CustomList<CurrencyRefData> EntitiesToCreate { get; set; }

        public CustomList<CurrencyRefData> EntitiesToUpdate { get; set; }

        public CustomList<Int64> EntitiesToDelete { get; set; }

    }

    public class CUDCurrencyRefDataBusinessTransactionInput : CUDCurrencyRefDataBusinessTransactionInputGenerated
    {
    }
}
