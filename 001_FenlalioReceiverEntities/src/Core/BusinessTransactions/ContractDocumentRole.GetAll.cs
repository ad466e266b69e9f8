namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the get all ContractDocumentRole business transaction 
    /// Allows to retrieve all entities from the database 
    /// </summary>
    public class ContractDocumentRoleGetAllBusinessTransaction : ContractDocumentRoleGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetAllBusinessTransaction class.
        /// </summary>   
        public ContractDocumentRoleGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is called here again, after the generated constructor has also called
            // it, so it sees the fully constructed transaction.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetAllBusinessTransaction class.
        /// </summary>
        public ContractDocumentRoleGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs as a child of another transaction by reusing the parent's application, session
            // and process info. A null parent throws before the base constructor runs. The name is
            // the default one, not the parent's.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetAllBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public ContractDocumentRoleGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes a caller-chosen name and billing flag through, so credit usage can be grouped
            // under a name other than the default.
            this.SetEventInfo();
        }
    }
}
