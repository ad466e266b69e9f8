/*
 * Resets stored application profiles for a list of owners. Each owner in the input is routed by
 * its owner type to one of two reset calls on the ApplicationUserProfile repository, and an empty
 * output is set once the loop ends. The constructors only build the execution context, and the
 * generated base supplies the name.
 */
using System;
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ResetUserApplicationProfileBusinessTransaction : ResetUserApplicationProfileBusinessTransactionGenerated
    {
        public ResetUserApplicationProfileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Reuses the parent transaction's application, session and process info, so this one runs
        /// in the same context under the default name.
        /// </summary>
        public ResetUserApplicationProfileBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ResetUserApplicationProfileBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        protected override void ExecuteInternal()
        {
            foreach (var profileOwner in this.Input.ApplicatioProfileOwners)
            {
                // User owners reset one user's profiles, scoped by the input company code. An
                // owner whose type is neither User nor BusinessUnit matches neither branch and is
                // skipped.
                if (profileOwner.OwnerType == ApplicationProfileOwnerTypeEnum.User)
                {
                    ApplicationUserProfile.Repository.ExecuteResetSingleUserApplicationProfilesStoreProcedure(profileOwner.OwnerCode, ApplicationProfileOwnerTypeEnum.User, this.Input.CompanyCode);
                }
                else if (profileOwner.OwnerType == ApplicationProfileOwnerTypeEnum.BusinessUnit)
                {
                    // The BusinessUnit branch takes only the owner code; the input company code is
                    // not passed here.
                    ApplicationUserProfile.Repository.ExecuteResetUserApplicationProfilesStoreProcedure(profileOwner.OwnerCode);
                }
            }

            // Output is set only after the loop finishes, so an exception from any reset call
            // leaves Output as it was before execution.
            Output = new ResetUserApplicationProfileBusinessTransactionOuput();
        }
    }
}
