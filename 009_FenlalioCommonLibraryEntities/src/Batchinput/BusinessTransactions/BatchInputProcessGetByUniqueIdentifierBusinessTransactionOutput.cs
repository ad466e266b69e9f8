namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    /// <summary>
    /// Result holder for the unique-identifier lookup of a batch-input process.
    /// </summary>
    public class BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// The single process matching the identifier, as the repository returns it.
        /// </summary>
        public BatchInputProcess QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput : BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
        public BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput()
            : base()
        {
        }
    }
}
