/*
 * Adds QueryResult, which holds the single SelectedColumn that
 * SelectedColumnGenerated.Repository.GetById returns to the transaction.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class SelectedColumnGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public SelectedColumn QueryResult { get; set; }
    }
}
