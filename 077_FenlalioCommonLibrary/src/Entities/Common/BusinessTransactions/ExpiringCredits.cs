/*
 * Defines the hand-written expiring-credits save transaction with its input and output, each only
 * adding constructors to its generated base. Executing the transaction runs the inherited save
 * logic, which writes created and updated entities and removes deleted ids in one repository call.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDExpiringCreditsBusinessTransactionInput : CUDExpiringCreditsBusinessTransactionInputGenerated
    {
        public CUDExpiringCreditsBusinessTransactionInput()
        {
        }

    }

    public class CUDExpiringCreditsBusinessTransactionOuput : CUDExpiringCreditsBusinessTransactionOuputGenerated
    {
        public CUDExpiringCreditsBusinessTransactionOuput()
            : base()
        {

        }
    }

    public class CUDExpiringCreditsBusinessTransaction : CUDExpiringCreditsBusinessTransactionGenerated
    {
        public CUDExpiringCreditsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds the child from the parent's application, session and process info so both share
        /// one context; a null parent throws before the base constructor runs.
        /// </summary>
        public CUDExpiringCreditsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDExpiringCreditsBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
