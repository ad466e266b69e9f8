namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    /// Result holder for listing all batch-input process results.
    /// </summary>
    public class BatchInputProcessResultGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// All results the repository returned; may be empty.
        /// </summary>
        public CustomList <BatchInputProcessResult> QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessResultGetAllBusinessTransactionOuput for the object BatchInputProcessResult<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessResultGetAllBusinessTransactionOuput : BatchInputProcessResultGetAllBusinessTransactionOuputGenerated
    {
        public BatchInputProcessResultGetAllBusinessTransactionOuput()
            : base()
        {
        }
    }
}
