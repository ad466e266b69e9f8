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

	public class GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransaction : GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionGenerated
    {
		#region Constructors (Extended)

        /// <summary>
        /// Standard constructor. The base uses the generated transaction name and turns billing
        /// off.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called this, so the event setup runs twice.
            SetEventInfo();
		}
        
        /// <summary>
        /// Nested transaction that inherits the context from its parent. A null parent throws
        /// before the body runs.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Event info is set again after the base has set it.
            SetEventInfo();
		}

        /// <summary>
        /// The caller controls the transaction name and billing; this is the only route to make
        /// this lookup billable.
        /// </summary>
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Applies the event setup again, now under the name the caller supplied.
            SetEventInfo();
		}

		#endregion
    }
    #endregion
}
