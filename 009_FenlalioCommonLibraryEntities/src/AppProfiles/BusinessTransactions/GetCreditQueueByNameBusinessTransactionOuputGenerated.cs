using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetCreditQueueByNameBusinessTransactionOuputGenerated
    /// </summary>
    public class GetCreditQueueByNameBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Identified credit queue.
        /// </summary>
        public CreditQueue QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetCreditQueueByNameBusinessTransactionOuput
    /// </summary>
    public class GetCreditQueueByNameBusinessTransactionOuput : GetCreditQueueByNameBusinessTransactionOuputGenerated
    {
    }
}
