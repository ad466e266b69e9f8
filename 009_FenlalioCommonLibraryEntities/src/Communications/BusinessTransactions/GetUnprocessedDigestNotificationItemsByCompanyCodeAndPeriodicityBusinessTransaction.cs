/*
 * Concrete, instantiable form of the digest notification query transaction. Each of its three
 * constructors forwards context to the generated abstract base and then calls SetEventInfo again,
 * after the base constructor has already called it.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction : 
			GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionGenerated
    {
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        { 
			SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's ApplicationInfo, SessionInfo and ProcessInfo but keeps the generated
        /// base's fixed name and non-billable flag. A null parent throws NullReferenceException.
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction(BusinessTransaction parent) : 
            base(parent.ApplicationInfo,  parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { 		
			SetEventInfo();
        }
      
    }
}
