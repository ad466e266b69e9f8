namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the get entity by id ContractDocumentRole business transaction 
    /// Retrieves entity from the database using the unique ID 
    /// </summary>
    public class ContractDocumentRoleGetByIdBusinessTransaction : ContractDocumentRoleGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetByIdBusinessTransaction class.
        /// </summary>   
        public ContractDocumentRoleGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is repeated after the generated constructor has run, so the event info
            // reflects this concrete type.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetByIdBusinessTransaction class.
        /// </summary>
        public ContractDocumentRoleGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's application, session and process info so this lookup is audited
            // in the same context as the parent. A null parent throws.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetByIdBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public ContractDocumentRoleGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billing flag given here replace the default ContractDocumentRoleGetById
            // name for credit tracking.
            this.SetEventInfo();
        }
    }
}
