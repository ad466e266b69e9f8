/*
 * Output of the version lookup: QueryResult holds the ReferenceDataVersion list returned by the
 * repository and is null until ExecuteInternal runs; the derived class only adds a parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetReferenceDataVersionBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataVersion> QueryResult { get; set; }
    }

    public class GetReferenceDataVersionBusinessTransactionOuput : GetReferenceDataVersionBusinessTransactionOuputGenerated
    {
        public GetReferenceDataVersionBusinessTransactionOuput()
        {
        }
    }
}
