/*
 * Response wrapper holding the list of ProcedureRules that the repository's GetAll returned,
 * exactly as it was returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ProcedureRulesGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {   
        public CustomList<ProcedureRules>   QueryResult { get;set; }
    }
}
