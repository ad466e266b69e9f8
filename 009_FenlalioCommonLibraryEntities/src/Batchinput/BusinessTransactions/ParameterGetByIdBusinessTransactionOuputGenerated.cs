/*
 * Output of a get-by-id query, carrying the retrieved Parameter in QueryResult on top of the base
 * output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    public partial class ParameterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Parameter QueryResult { get; set; }
    }
}
