/*
 * Carries the reset request: the owners whose profiles are reset, plus a company code passed only
 * for User owners.
 */
using System;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ResetUserApplicationProfileBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The transaction enumerates this directly, so it must be set before execution.
        /// </summary>
        public CustomList<ApplicationProfileOwner> ApplicatioProfileOwners
        {
            get;
            set;
        }

        public String CompanyCode
        {
            get;
            set;
        }

        public String MasterApplicationProfileName
        {
            get;
            set;
        }
    }
}
