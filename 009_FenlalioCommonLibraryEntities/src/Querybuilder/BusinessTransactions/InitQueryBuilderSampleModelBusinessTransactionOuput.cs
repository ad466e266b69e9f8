/*
 * Concrete output type for InitQueryBuilderSampleModel; it inherits every property from its base
 * and adds none.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryBuilderSampleModelBusinessTransactionOuput : InitQueryBuilderSampleModelBusinessTransactionOuputGenerated
    {
        public InitQueryBuilderSampleModelBusinessTransactionOuput()
            : base()
	    {

          
	    }
    }
}
