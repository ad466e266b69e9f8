/*
 * Concrete transaction for fetching a TSA provider by id, adding only constructors over its
 * generated base. Each constructor forwards the application, session and process context to the
 * base and then calls SetEventInfo, so event metadata is set however the object is built.
 */
using System.Data.Common;
using CommLib = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class TSAProviderGetByIdBusinessTransaction : TSAProviderGetByIdBusinessTransactionGenerated
    {
        public TSAProviderGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs the child in the parent's application, session and process context; a null parent
        /// throws NullReferenceException before the base constructor runs.
        /// </summary>
        public TSAProviderGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
            this.SetEventInfo();
        }

        public TSAProviderGetByIdBusinessTransaction(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            this.SetEventInfo();
        }        
    }
}
