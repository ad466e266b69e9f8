/*
 * Concrete transaction that fetches one ServiceProvisionOfferItem by Id. The lookup and credit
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
    public class ServiceProvisionOfferItemGetByIdBusinessTransaction : ServiceProvisionOfferItemGetByIdBusinessTransactionGenerated
    {
        public ServiceProvisionOfferItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Builds a child lookup that takes the parent's application, session and process info and
        /// keeps the default name.
        /// </summary>
        public ServiceProvisionOfferItemGetByIdBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ServiceProvisionOfferItemGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
