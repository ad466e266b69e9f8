/*
 * Lists sentences for one language code, optionally limited by a last export date, by passing both
 * inputs straight to the Sentence repository. The generated base does the work, from reading Input
 * to building Output and handling the credit queue. The concrete class only adds constructors,
 * including one that reuses a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetSentencesByLanguageCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name Translator.Core.GetSentencesByLanguageCode as
        /// non-billable; the five-argument constructor lets the caller set name and billing.
        /// </summary>
        public GetSentencesByLanguageCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetSentencesByLanguageCode", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetSentencesByLanguageCodeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Transaction Result and Input Accessors
        /// <summary>
        /// Must be assigned before execution; LastExportDate may be null and is forwarded as is.
        /// </summary>
        public GetSentencesByLanguageCodeBusinessTransactionInput Input { get; set; }
        public GetSentencesByLanguageCodeBusinessTransactionOuput Output { get; set; }

        #endregion
        protected override void ExecuteInternal()
        {
            Output = new GetSentencesByLanguageCodeBusinessTransactionOuput();

            // The repository result is stored unchanged; Output is recreated on every run.
            Output.QueryResult = SentenceGenerated.Repository.GetSentencesByLanguageCode(
                      Input.LanguageCode, 
                      Input.LastExportDate 
             );

        }

        /// <summary>
        /// En caso de tener implementado un ventaneo de creditos, acciones posteriores al procesamiento a realizar en la cola de creditos
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; when CreditInfoDetail is null, empty or
            // whitespace, UniqueId text is sent instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                          GetCompanyCode(),
                                                          GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
    public class GetSentencesByLanguageCodeBusinessTransaction : GetSentencesByLanguageCodeBusinessTransactionGenerated
    {
        public GetSentencesByLanguageCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info; SetEventInfo is called by the
        /// base constructor and again here.
        /// </summary>
        public GetSentencesByLanguageCodeBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public GetSentencesByLanguageCodeBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
