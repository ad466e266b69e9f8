namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    /// Result holder for the indexed search of batch-input processes.
    /// </summary>
    public class BatchInputProcessIndexedSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// Rows produced by the indexed search, in the order the repository returns them.
        /// </summary>
        public CustomList <BatchInputProcessIndexedSearchQueryResultSet> QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessIndexedSearchBusinessTransactionOuput for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessIndexedSearchBusinessTransactionOuput : BatchInputProcessIndexedSearchBusinessTransactionOuputGenerated
    {
        public BatchInputProcessIndexedSearchBusinessTransactionOuput()
            : base()
        {
        }
    }
}
