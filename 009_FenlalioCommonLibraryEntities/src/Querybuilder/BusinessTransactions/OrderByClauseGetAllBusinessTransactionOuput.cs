/*
 * Concrete output for OrderByClauseGetAll; it adds nothing, so QueryResult stays null until
 * ExecuteInternal assigns it.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetAllBusinessTransactionOuput : OrderByClauseGetAllBusinessTransactionOuputGenerated
    {
        public OrderByClauseGetAllBusinessTransactionOuput()
            : base()
	    {

          
	    }
    }
}
