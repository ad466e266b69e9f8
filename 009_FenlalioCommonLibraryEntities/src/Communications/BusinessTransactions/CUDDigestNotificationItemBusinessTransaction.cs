/*
 * Turns the generated create, update and delete transaction for digest notification items into a
 * concrete class. Each constructor hands its arguments to the generated base and then calls
 * SetEventInfo. The input and output classes are empty subclasses of the generated ones, so
 * callers use these names with the generated members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDDigestNotificationItemBusinessTransaction : CUDDigestNotificationItemBusinessTransactionGenerated
    {

        public CUDDigestNotificationItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Starts a nested transaction with the parent's application, session and process info.
        /// Because it calls the three-argument base constructor, it keeps the default name and is
        /// not billable.
        /// </summary>
        public CUDDigestNotificationItemBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDDigestNotificationItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

    }

    public class CUDDigestNotificationItemBusinessTransactionInput : CUDDigestNotificationItemBusinessTransactionInputGenerated
    {
    }

    public class CUDDigestNotificationItemBusinessTransactionOuput : CUDDigestNotificationItemBusinessTransactionOuputGenerated
    {
    }
    
}
