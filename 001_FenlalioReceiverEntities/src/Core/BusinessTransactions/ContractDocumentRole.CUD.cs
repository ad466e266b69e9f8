namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the create / update and delete ContractDocumentRole business transaction 
    /// </summary>
    public class CUDContractDocumentRoleBusinessTransaction : CUDContractDocumentRoleBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of CUDContractDocumentRoleBusinessTransaction class.
        /// </summary>   
        public CUDContractDocumentRoleBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is called again after the generated constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CUDContractDocumentRoleBusinessTransaction class.
        /// </summary>
        public CUDContractDocumentRoleBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The batch runs in the parent's application, session and process context. A null
            // parent throws.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CUDContractDocumentRoleBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CUDContractDocumentRoleBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the override name and billing flag through for credit tracking.
            this.SetEventInfo();
        }
    }
}
