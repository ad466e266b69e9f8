/*
 * Input for the commercial-terms lookup: ListCodes is a CodeVersionNormDataRecord holding the
 * codes to find, and GetAuditFields is a three-state flag (true, false or null).
 */
using System;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetCommercialTermsByIdListBusinessTransactionInputGenerated
    {
        
        public Fenlalio.CommonLibrary.Collections.CodeVersionNormDataRecord ListCodes { get; set; }
        
        public System.Nullable<bool> GetAuditFields { get; set; }
    }

    public class GetCommercialTermsByIdListBusinessTransactionInput : GetCommercialTermsByIdListBusinessTransactionInputGenerated
    {
        public GetCommercialTermsByIdListBusinessTransactionInput()
        {
        }
    }
}
