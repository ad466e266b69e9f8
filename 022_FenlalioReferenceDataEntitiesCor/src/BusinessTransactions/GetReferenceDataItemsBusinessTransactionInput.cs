/*
 * Input for the item loader: Type chooses which reference-data kind ExecuteInternal loads, and
 * StartIndex and EndIndex are plain ints that default to zero.
 */
using System;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetReferenceDataItemsBusinessTransactionInputGenerated
    {
        
        public ReferenceDataTypeEnum Type { get; set; }
        
        public int StartIndex { get; set; }
        
        public int EndIndex { get; set; }
    }

    public class GetReferenceDataItemsBusinessTransactionInput : GetReferenceDataItemsBusinessTransactionInputGenerated
    {
        public GetReferenceDataItemsBusinessTransactionInput()
        {
        }
    }
}
