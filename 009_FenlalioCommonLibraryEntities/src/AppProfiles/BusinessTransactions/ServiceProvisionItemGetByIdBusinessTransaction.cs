/*
 * Concrete transaction that fetches one ServiceProvisionItem by Id. The lookup and credit
 * reporting come from the generated base, and this class only adds constructors that set the
 * context and call SetEventInfo.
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
    public class ServiceProvisionItemGetByIdBusinessTransaction : ServiceProvisionItemGetByIdBusinessTransactionGenerated
    {
        public ServiceProvisionItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Creates a child lookup that shares the parent's application, session and process info,
        /// under the default name.
        /// </summary>
        public ServiceProvisionItemGetByIdBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ServiceProvisionItemGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
