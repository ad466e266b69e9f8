/*
 * Request for the get-all query; its one nullable flag is handed straight to the repository's
 * GetAll.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ProcedureRulesGetAllBusinessTransactionInputGenerated 
    {
        public bool? GetAuditFields { get; set; }
    }
}
