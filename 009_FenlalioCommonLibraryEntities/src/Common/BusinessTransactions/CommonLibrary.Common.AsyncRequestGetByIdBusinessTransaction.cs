/*
 * Shapes the input and output for fetching one AsyncRequest. The output hands the AsyncRequest it
 * found back to the caller in QueryResult.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class AsyncRequestGetByIdBusinessTransactionInput : AsyncRequestGetByIdBusinessTransactionInputGenerated
    {
    }
    
    public class AsyncRequestGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Set by whatever runs the fetch.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.AsyncRequest QueryResult {get; set;}
    }
    
    public class AsyncRequestGetByIdBusinessTransactionOuput : AsyncRequestGetByIdBusinessTransactionOuputGenerated
    {
    }
}
