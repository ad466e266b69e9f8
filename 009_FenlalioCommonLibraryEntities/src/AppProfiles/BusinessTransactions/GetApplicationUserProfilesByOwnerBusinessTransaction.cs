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

	public class GetApplicationUserProfilesByOwnerBusinessTransaction : GetApplicationUserProfilesByOwnerBusinessTransactionGenerated
    {
		#region Constructors (Extended)

        /// <summary>
        /// Standard entry point. The base supplies the fixed transaction name and passes isBillable
        /// as false.
        /// </summary>
        public GetApplicationUserProfilesByOwnerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also runs in the base constructor, so it runs twice per construction
            // and must not have effects that add up.
            SetEventInfo();
		}
        
        /// <summary>
        /// Child transaction that reuses the parent's application, session and process info. The
        /// parent must not be null, because its properties are read before the body runs.
        /// </summary>
        public GetApplicationUserProfilesByOwnerBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Repeats the event setup after the base constructor has already done it.
            SetEventInfo();
		}

        /// <summary>
        /// Lets the caller pick the transaction name and whether it is billed, instead of the
        /// generated defaults.
        /// </summary>
        public GetApplicationUserProfilesByOwnerBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The event info is set up again under the caller's name and billing flag.
            SetEventInfo();
		}

		#endregion
    }
    #endregion
}
