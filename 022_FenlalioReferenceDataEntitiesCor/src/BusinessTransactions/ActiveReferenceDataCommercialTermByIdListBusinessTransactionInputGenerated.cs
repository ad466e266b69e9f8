/*
 * Request data for the commercial-term batch. CodeList, a CodeVersionNormDataRecord, goes
 * unchanged to the repository lookup, and IsActive is written to every record found.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataCommercialTermByIdListBusinessTransactionInputGenerated
    {
        public CodeVersionNormDataRecord CodeList { get; set; }
        public bool IsActive { get; set; }
    }
}
