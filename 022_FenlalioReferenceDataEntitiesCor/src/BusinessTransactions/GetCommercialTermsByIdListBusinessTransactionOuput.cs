/*
 * Output of the commercial-terms lookup: QueryResult holds the matching CommercialTermRefData
 * items as a CustomList, alongside what BusinessTransactionOutput carries; the derived class only
 * adds a parameterless constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetCommercialTermsByIdListBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<CommercialTermRefData> QueryResult { get; set; }
    }

    public class GetCommercialTermsByIdListBusinessTransactionOuput : GetCommercialTermsByIdListBusinessTransactionOuputGenerated
    {
        public GetCommercialTermsByIdListBusinessTransactionOuput()
        {
        }
    }
}
