/*
 * Output of the culture lookup: QueryResult receives the repository's CultureRefData list in
 * ExecuteInternal and stays null until then; the derived class only adds a parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetCulturesByIdListBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<CultureRefData> QueryResult { get; set; }
    }

    public class GetCulturesByIdListBusinessTransactionOuput : GetCulturesByIdListBusinessTransactionOuputGenerated
    {
        public GetCulturesByIdListBusinessTransactionOuput()
        {
        }
    }
}
