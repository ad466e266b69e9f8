namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    /// Result holder for the plain search of batch-input processes.
    /// </summary>
    public class BatchInputProcessSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// Rows from the plain search, in the order the repository returns them.
        /// </summary>
        public CustomList <BatchInputProcessSearchQueryResultSet> QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessSearchBusinessTransactionOuput for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessSearchBusinessTransactionOuput : BatchInputProcessSearchBusinessTransactionOuputGenerated
    {
        public BatchInputProcessSearchBusinessTransactionOuput()
            : base()
        {
        }
    }
}
