/*
 * Concrete paged-search transaction whose constructors each forward to
 * POTSearchBusinessTransactionGenerated and then call SetEventInfo, after the base constructor has
 * already done so. ExecuteInternal, Input and Output are inherited unchanged.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchBusinessTransaction : POTSearchBusinessTransactionGenerated
    {
        public POTSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent, which must not be null, and
        /// gets the base's fixed name with billing off.
        /// </summary>
        public POTSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public POTSearchBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
