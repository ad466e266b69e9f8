namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    /// <summary>
    /// Result holder for fetching one batch-input process parameter by identifier.
    /// </summary>
    public class BatchInputProcessParameterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// The parameter found for the requested Id, as the repository returns it.
        /// </summary>
        public BatchInputProcessParameter QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessParameterGetByIdBusinessTransactionOuput for the object BatchInputProcessParameter<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessParameterGetByIdBusinessTransactionOuput : BatchInputProcessParameterGetByIdBusinessTransactionOuputGenerated
    {
        public BatchInputProcessParameterGetByIdBusinessTransactionOuput()
            : base()
        {
        }
    }
}
