using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    #region BusinessTransaction

    // Extended Business Transaction will not be regenerated if file already exists in project.
    // Update Business Transaction files (with *.cs extension) will be always regenerated, do not change anything!

    // If the BusinessTransaction is to be audited, you need to set BusinessTransaction.IsAuditable, to true in constructor!

    // If the ExecuteInternal method is accessing a database you should set the BusinessTransaction.IsBillable property to true in the constructor!
        
    // If you need to customize the billingqueue use, override the property CreditQueueName.    
        
    // If the ExecuteInternal method is not re-organized to save memory, but given what it does, you should set the Task.IsMemoryIntensive property to true in the constructor!
        
    // The ValidateOutput method of the BusinessTransaction should be implemented to produce an high level validation of things that should not goes wrong!

	public class GetBalancePointByCompanyCodeAndNameBusinessTransaction : GetBalancePointByCompanyCodeAndNameBusinessTransactionGenerated
    {
		#region Constructors (Extended)

        /// <summary>
        /// Standard constructor. The base applies the generated name and turns billing off.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base also calls this, so it runs twice.
            SetEventInfo();
		}
        
        /// <summary>
        /// Nested use under a parent transaction. A null parent fails before this body runs.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event setup is repeated after the base has done it.
            SetEventInfo();
		}

        /// <summary>
        /// Lets the caller set the name and turn billing on.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Re-applies the event info under the chosen name.
            SetEventInfo();
		}

		#endregion
    }
    #endregion
}
