/*
 * Concrete transaction that builds bulk indexing data for sentence groups. Its three constructors
 * forward application, session and process info to the generated base, which supplies the indexing
 * hooks. Each constructor then calls SetEventInfo.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Gets a list of Sentence Group entity bulk indexing objects
    /// </summary>
    public class SentenceGroupGetBulkIndexDataBusinessTransaction : SentenceGroupGetBulkIndexDataBusinessTransactionGenerated
    {
        public SentenceGroupGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor; it runs again once the derived
            // part is built.
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info, so the child gets the fixed
        /// name and non-billable setting of the three-argument base constructor.
        /// </summary>
        public SentenceGroupGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public SentenceGroupGetBulkIndexDataBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
