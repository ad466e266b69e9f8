/*
 * Concrete class for fetching all inbox items; it adds nothing but constructors. Each constructor
 * calls SetEventInfo after the generated base constructor has done the same.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class InboxItemGetAllBusinessTransaction : 
			InboxItemGetAllBusinessTransactionGenerated
    {
        public InboxItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        { 
			SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction that shares the parent's application, session and process
        /// info under the fixed name "CommonLibrary.Communications.InboxItemGetAll". A null parent
        /// throws.
        /// </summary>
        public InboxItemGetAllBusinessTransaction(BusinessTransaction parent) : 
            base(parent.ApplicationInfo,  parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public InboxItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { 		
			SetEventInfo();
        }
      
    }
}
