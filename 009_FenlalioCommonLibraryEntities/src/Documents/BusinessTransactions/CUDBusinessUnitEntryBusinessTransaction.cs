/*
 * This is the concrete BusinessUnitEntry save transaction and it adds only constructors. Each
 * constructor forwards to the generated base, whose constructor has already called SetEventInfo,
 * and then calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions 
{
    public class CUDBusinessUnitEntryBusinessTransaction : CUDBusinessUnitEntryBusinessTransactionGenerated
    {
        public CUDBusinessUnitEntryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Builds a transaction that reuses the application, session and process info of an
        /// existing one, under the fixed name and with isBillable set to false.
        /// </summary>
        public CUDBusinessUnitEntryBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDBusinessUnitEntryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
