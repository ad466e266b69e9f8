namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the get entity by id Country business transaction 
    /// Retrieves entity from the database using the unique ID 
    /// </summary>
    public class CountryGetByIdBusinessTransaction : CountryGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of CountryGetByIdBusinessTransaction class.
        /// </summary>   
        public CountryGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo repeats after the generated constructor has already called it.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CountryGetByIdBusinessTransaction class.
        /// </summary>
        public CountryGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Shares the parent's application, session and process info. A null parent throws.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CountryGetByIdBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CountryGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
}
