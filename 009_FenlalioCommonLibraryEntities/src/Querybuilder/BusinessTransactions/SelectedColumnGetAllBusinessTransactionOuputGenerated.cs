/*
 * Adds QueryResult, which holds the CustomList of SelectedColumn items returned by
 * SelectedColumnGenerated.Repository.GetAll for the transaction.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class SelectedColumnGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<SelectedColumn> QueryResult { get; set; }
    }
}
