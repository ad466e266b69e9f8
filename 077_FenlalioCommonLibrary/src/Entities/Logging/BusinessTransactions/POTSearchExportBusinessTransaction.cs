/*
 * Concrete export transaction whose constructors each forward to
 * POTSearchExportBusinessTransactionGenerated and then call SetEventInfo, after the base
 * constructor has already called it. The file-writing ExecuteInternal and the Input and Output
 * properties are inherited.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchExportBusinessTransaction : POTSearchExportBusinessTransactionGenerated
    {
        public POTSearchExportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info under the base's fixed name
        /// with billing off; a null parent throws.
        /// </summary>
        public POTSearchExportBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public POTSearchExportBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
