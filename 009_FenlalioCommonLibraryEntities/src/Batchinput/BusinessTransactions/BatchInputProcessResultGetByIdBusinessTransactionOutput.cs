namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    /// <summary>
    /// Result holder for fetching one batch-input process result by identifier.
    /// </summary>
    public class BatchInputProcessResultGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// The result record found for the requested Id.
        /// </summary>
        public BatchInputProcessResult QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessResultGetByIdBusinessTransactionOuput for the object BatchInputProcessResult<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessResultGetByIdBusinessTransactionOuput : BatchInputProcessResultGetByIdBusinessTransactionOuputGenerated
    {
        public BatchInputProcessResultGetByIdBusinessTransactionOuput()
            : base()
        {
        }
    }
}
