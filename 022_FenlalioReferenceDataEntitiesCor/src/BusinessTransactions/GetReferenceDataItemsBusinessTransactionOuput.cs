/*
 * Output of the item loader: Result holds items of mixed reference-data kinds behind
 * IReferenceData, and is created empty at the start of ExecuteInternal before any item is added.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetReferenceDataItemsBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        
        public Fenlalio.CommonLibrary.Collections.CustomList<IReferenceData> Result { get; set; }
    }

    public class GetReferenceDataItemsBusinessTransactionOuput : GetReferenceDataItemsBusinessTransactionOuputGenerated
    {
        public GetReferenceDataItemsBusinessTransactionOuput()
        {
        }
    }
}
