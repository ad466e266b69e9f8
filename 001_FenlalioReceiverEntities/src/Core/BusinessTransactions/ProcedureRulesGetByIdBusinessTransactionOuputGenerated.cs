/*
 * Response wrapper for one ProcedureRules record, set to whatever the repository's GetById
 * returned for the requested id.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ProcedureRulesGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {   
        public ProcedureRules    QueryResult { get;set; }
    }
}
