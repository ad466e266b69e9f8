/*
 * Output of the currency lookup: QueryResult receives the repository's CurrencyRefData list in
 * ExecuteInternal and stays null until then; the derived class only adds a parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetCurrenciesByIdListBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<CurrencyRefData> QueryResult { get; set; }
    }

    public class GetCurrenciesByIdListBusinessTransactionOuput : GetCurrenciesByIdListBusinessTransactionOuputGenerated
    {
        public GetCurrenciesByIdListBusinessTransactionOuput()
        {
        }
    }
}
