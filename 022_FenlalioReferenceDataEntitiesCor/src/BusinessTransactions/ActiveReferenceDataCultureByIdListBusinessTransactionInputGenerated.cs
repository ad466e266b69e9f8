/*
 * Request data for the culture batch. CodeList, a StringListDataRecord, goes to the repository
 * lookup unchanged, and IsActive is written to every culture found.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataCultureByIdListBusinessTransactionInputGenerated
    {
        public StringListDataRecord CodeList { get; set; }
        public bool IsActive { get; set; }
    }
}
