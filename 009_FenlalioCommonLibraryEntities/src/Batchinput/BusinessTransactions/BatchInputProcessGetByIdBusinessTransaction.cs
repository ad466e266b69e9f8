namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    /// <summary>
    /// Result holder for fetching one batch-input process by numeric identifier; it carries the
    /// entity found by the repository call.
    /// </summary>
    public class BatchInputProcessGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// Holds the single process returned by the lookup; whether a missing record yields null
        /// depends on the repository.
        /// </summary>
        public BatchInputProcess QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessGetByIdBusinessTransactionOuput for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessGetByIdBusinessTransactionOuput : BatchInputProcessGetByIdBusinessTransactionOuputGenerated
    {
        public BatchInputProcessGetByIdBusinessTransactionOuput()
            : base()
        {
        }
    }
}
