/*
 * Concrete count-search transaction whose constructors each forward to
 * POTCountSearchQueryBusinessTransactionGenerated and then call SetEventInfo again, after the base
 * constructor has already called it. ExecuteInternal and the Input and Output properties come
 * unchanged from the base.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTCountSearchQueryBusinessTransaction : POTCountSearchQueryBusinessTransactionGenerated
    {
        public POTCountSearchQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, under the base's fixed name
        /// with the billable flag off; the parent must not be null.
        /// </summary>
        public POTCountSearchQueryBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public POTCountSearchQueryBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
