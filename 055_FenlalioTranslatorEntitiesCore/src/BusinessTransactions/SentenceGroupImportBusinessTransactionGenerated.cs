/*
 * Abstract base for the sentence group import transaction. It holds the Input and Output objects
 * and reports credit usage. It does not override ExecuteInternal, so the import work comes from a
 * subclass.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Imports a seet of sentence group entities from a payload
    /// </summary>
    public abstract class SentenceGroupImportBusinessTransactionGenerated: BusinessTransaction
    {

        /// <summary>
        /// Sets the default name "Translator.Core.SentenceGroupImport" and marks the transaction
        /// non-billable.
        /// </summary>
        public SentenceGroupImportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.SentenceGroupImport",
                    applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The caller supplies the name and billing flag, and these feed the credit event name
        /// below.
        /// </summary>
        public SentenceGroupImportBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The input of the business transaction
        /// </summary>
        public SentenceGroupImportBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output of the business transaction
        /// </summary>
        public SentenceGroupImportBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Sends one credit event built from the credit parameterization and the company and user
        /// codes. The event name is the transaction name plus "Event", so
        /// "Translator.Core.SentenceGroupImport" gives "Translator.Core.SentenceGroupImportEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // CreditInfoDetail is passed as the detail when it holds non-whitespace text. When it
            // is null, empty or whitespace, the string form of UniqueId is passed instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
               GetCreditParameterization(),
               GetCompanyCode(),
               GetUserCode(),
               Name + "Event",
               Name,
               String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
