/*
 * Concrete translation count transaction that adds only constructors; the generated base runs the
 * query in ExecuteInternal. The parent constructor reuses the parent's application, session and
 * process info.
 */
using System.Net.Mail;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CountTranslationsBusinessTransaction : CountTranslationsBusinessTransactionGenerated
    {
        public CountTranslationsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs as a child under the same context as the parent transaction, with the base's fixed
        /// name.
        /// </summary>
        public CountTranslationsBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CountTranslationsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


    }
}
