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

	public class GetAppProfileByCompanyCodeBusinessTransaction : GetAppProfileByCompanyCodeBusinessTransactionGenerated
    {
		#region Constructors (Extended)

        /// <summary>
        /// Standard constructor. The base sets the generated name with billing off, but this type
        /// still overrides credit handling.
        /// </summary>
        public GetAppProfileByCompanyCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor also runs this, so it executes twice.
            SetEventInfo();
		}
        
        /// <summary>
        /// Child transaction that shares the parent's context. The parent must be non-null.
        /// </summary>
        public GetAppProfileByCompanyCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event setup is repeated after the base has done it.
            SetEventInfo();
		}

        /// <summary>
        /// Custom name and billing flag. The name also feeds the credit event name.
        /// </summary>
        public GetAppProfileByCompanyCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Re-applies the event info using the caller's name.
            SetEventInfo();
		}

		#endregion
    }
    #endregion
}
