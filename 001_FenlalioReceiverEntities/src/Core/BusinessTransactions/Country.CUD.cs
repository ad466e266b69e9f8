namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the create / update and delete Country business transaction 
    /// </summary>
    public class CUDCountryBusinessTransaction : CUDCountryBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of CUDCountryBusinessTransaction class.
        /// </summary>   
        public CUDCountryBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is repeated after the generated constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CUDCountryBusinessTransaction class.
        /// </summary>
        public CUDCountryBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's application, session and process info. A null parent throws.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CUDCountryBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CUDCountryBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the override name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
}
