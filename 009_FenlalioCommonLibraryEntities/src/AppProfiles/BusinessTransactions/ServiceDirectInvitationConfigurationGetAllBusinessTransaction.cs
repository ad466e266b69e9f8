/*
 * Concrete transaction that returns all ServiceDirectInvitationConfiguration records. The query
 * and credit reporting live in the generated base, and this class only adds constructors that
 * build the context and call SetEventInfo.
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
    public class ServiceDirectInvitationConfigurationGetAllBusinessTransaction : ServiceDirectInvitationConfigurationGetAllBusinessTransactionGenerated
    {
        public ServiceDirectInvitationConfigurationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Copies the parent's application, session and process info, so the child runs in the
        /// parent's context under the default name.
        /// </summary>
        public ServiceDirectInvitationConfigurationGetAllBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ServiceDirectInvitationConfigurationGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
