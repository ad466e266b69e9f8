/*
 * Holds what the currency transaction reports after Save: the submitted create and update lists.
 * Each stays null when its input list was null or empty, and removed ids are not echoed.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDCurrencyRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<CurrencyRefData> CreatedEntities { get; set; }

        public CustomList<CurrencyRefData> UpdatedEntities { get; set; }

    }

    public class CUDCurrencyRefDataBusinessTransactionOuput : CUDCurrencyRefDataBusinessTransactionOuputGenerated
    {
    }
}
