/*
 * Empty subclass that the GetById transaction creates as its Output on every run.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetByIdBusinessTransactionOuput : WhereClauseGetByIdBusinessTransactionOuputGenerated
    {
    }
}
