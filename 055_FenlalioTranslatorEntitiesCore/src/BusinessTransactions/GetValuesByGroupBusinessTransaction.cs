/*
 * Gets the sentence values of one group in one language by passing the group code and language
 * code straight to the SentenceGroup repository. The generated base reads Input, replaces Output
 * on each run and handles the credit queue. The concrete class only adds constructors, one of
 * which takes its context from a parent transaction.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetValuesByGroupBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name Translator.Core.GetValuesByGroup as non-billable; the
        /// five-argument constructor lets the caller set name and billing.
        /// </summary>
        public GetValuesByGroupBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetValuesByGroup", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetValuesByGroupBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Transaction Result and Input Accessors
        /// <summary>
        /// Must be assigned before execution; both codes are forwarded without checks.
        /// </summary>
        public GetValuesByGroupBusinessTransactionInput Input { get; set; }
        public GetValuesByGroupBusinessTransactionOuput Output { get; set; }

        #endregion
        protected override void ExecuteInternal()
        {
            Output = new GetValuesByGroupBusinessTransactionOuput();

            // The repository result becomes Output.QueryResult unchanged.
            Output.QueryResult = SentenceGroupGenerated.Repository.GetValuesByGroup(
                      Input.GroupCode, 
                      Input.LanguageCode 
             );

        }

        /// <summary>
        /// En caso de tener implementado un ventaneo de creditos, acciones posteriores al procesamiento a realizar en la cola de creditos
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; when CreditInfoDetail is blank, the UniqueId text
            // is used as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                          GetCompanyCode(),
                                                          GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
    public class GetValuesByGroupBusinessTransaction : GetValuesByGroupBusinessTransactionGenerated
    {
        public GetValuesByGroupBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info; SetEventInfo runs in the base
        /// constructor and again here.
        /// </summary>
        public GetValuesByGroupBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public GetValuesByGroupBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
