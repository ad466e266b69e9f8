/*
 * Arguments that ExecuteInternal reads. GetAuditFields is nullable, so null is handed to the
 * repository unchanged, and CompanyCode is not checked.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetMetaUserActionByCompanyCodeBusinessTransactionInputGenerated
    {
        public EventLevelEnum EventType { get; set; }
        public string CompanyCode { get; set; }
        public bool? GetAuditFields { get; set; }

    }
}
