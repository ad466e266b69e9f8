/*
 * Concrete output the get-all transaction creates; the result list is declared in the generated
 * base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class ProcedureRulesGetAllBusinessTransactionOuput : ProcedureRulesGetAllBusinessTransactionOuputGenerated
    {
    }
}
