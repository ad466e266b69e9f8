/*
 * Input for the time-zone lookup: ListCodes is a StringListDataRecord of codes and GetAuditFields
 * a nullable flag, both passed unchanged to the repository by ExecuteInternal.
 */
using System;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetTimesZoneByIdListBusinessTransactionInputGenerated
    {
        
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord ListCodes { get; set; }
        
        public System.Nullable<bool> GetAuditFields { get; set; }
    }

    public class GetTimesZoneByIdListBusinessTransactionInput : GetTimesZoneByIdListBusinessTransactionInputGenerated
    {
        public GetTimesZoneByIdListBusinessTransactionInput()
        {
        }
    }
}
