/*
 * Concrete output for NieLovDefinitionGetAll; it adds nothing, so QueryResult is null until
 * ExecuteInternal assigns it.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetAllBusinessTransactionOuput : NieLovDefinitionGetAllBusinessTransactionOuputGenerated
    {
        public NieLovDefinitionGetAllBusinessTransactionOuput()
            : base()
	    {

          
	    }
    }
}
