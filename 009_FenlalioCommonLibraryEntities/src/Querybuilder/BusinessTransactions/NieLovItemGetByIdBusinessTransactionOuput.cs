/*
 * Concrete output for NieLovItemGetById. The constructor only calls the base, so QueryResult stays
 * null until ExecuteInternal sets it.
 */
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetByIdBusinessTransactionOuput : NieLovItemGetByIdBusinessTransactionOuputGenerated
    {
        public NieLovItemGetByIdBusinessTransactionOuput()
            : base()
	    {

          
	    }
    }
}
