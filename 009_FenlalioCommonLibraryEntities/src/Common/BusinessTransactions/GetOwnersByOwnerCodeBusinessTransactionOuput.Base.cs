/*
 * QueryResult holds a CustomList of Owner records and stays null until ExecuteInternal sets it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetOwnersByOwnerCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<Owner> QueryResult { get; set; }
    }
}
