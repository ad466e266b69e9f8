/*
 * Concrete DocumentAsync save transaction with constructors only. Each constructor forwards to the
 * generated base and calls SetEventInfo again after the base constructor has done so.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions 
{
    public class CUDDocumentAsyncBusinessTransaction : CUDDocumentAsyncBusinessTransactionGenerated
    {
        public CUDDocumentAsyncBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the application, session and process info of an existing transaction, with the
        /// fixed name and isBillable false.
        /// </summary>
        public CUDDocumentAsyncBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDDocumentAsyncBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
