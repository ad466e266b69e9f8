namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the get all Country business transaction 
    /// Allows to retrieve all entities from the database 
    /// </summary>
    public class CountryGetAllBusinessTransaction : CountryGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of CountryGetAllBusinessTransaction class.
        /// </summary>   
        public CountryGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs again once the generated constructor has finished.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CountryGetAllBusinessTransaction class.
        /// </summary>
        public CountryGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Inherits the parent's application, session and process info so the query shares the
            // parent's context. A null parent throws.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CountryGetAllBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CountryGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the override name and billing flag through for credit tracking.
            this.SetEventInfo();
        }
    }
}
