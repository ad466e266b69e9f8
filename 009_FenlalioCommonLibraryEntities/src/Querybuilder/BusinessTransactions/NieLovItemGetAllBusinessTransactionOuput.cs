/*
 * Concrete output for NieLovItemGetAll; it adds nothing, so QueryResult is null until
 * ExecuteInternal runs.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetAllBusinessTransactionOuput : NieLovItemGetAllBusinessTransactionOuputGenerated
    {
        public NieLovItemGetAllBusinessTransactionOuput()
            : base()
	    {

          
	    }
    }
}
