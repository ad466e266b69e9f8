/*
 * Concrete HorizontalLanguage create, update and delete transaction that adds only constructors;
 * the saving is done by the generated base's ExecuteInternal. SetEventInfo runs twice per
 * construction, once in the base constructor and again here.
 */
using System.Net.Mail;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDHorizontalLanguageBusinessTransaction : CUDHorizontalLanguageBusinessTransactionGenerated
    {
        public CUDHorizontalLanguageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info, so the child runs in the same
        /// context under the base's fixed name.
        /// </summary>
        public CUDHorizontalLanguageBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDHorizontalLanguageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


    }
}
