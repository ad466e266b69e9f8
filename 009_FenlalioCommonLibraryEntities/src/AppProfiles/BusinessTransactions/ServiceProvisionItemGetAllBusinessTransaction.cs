/*
 * Concrete transaction that returns every ServiceProvisionItem. The generated base runs the query
 * and credit reporting, while this class only supplies constructors that set the context and call
 * SetEventInfo.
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
    public class ServiceProvisionItemGetAllBusinessTransaction : ServiceProvisionItemGetAllBusinessTransactionGenerated
    {
        public ServiceProvisionItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Builds a child transaction that shares the parent's application, session and process
        /// info and uses the default name.
        /// </summary>
        public ServiceProvisionItemGetAllBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ServiceProvisionItemGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
