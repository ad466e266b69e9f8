namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    
    /// <summary>
    /// Result holder for listing all batch-input process parameters.
    /// </summary>
    public class BatchInputProcessParameterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              
        /// <summary>
        /// Every parameter the repository returned; may be empty when none are stored.
        /// </summary>
        public CustomList <BatchInputProcessParameter> QueryResult { get; set; }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessParameterGetAllBusinessTransactionOuput for the object BatchInputProcessParameter<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessParameterGetAllBusinessTransactionOuput : BatchInputProcessParameterGetAllBusinessTransactionOuputGenerated
    {
        public BatchInputProcessParameterGetAllBusinessTransactionOuput()
            : base()
        {
        }
    }
}
