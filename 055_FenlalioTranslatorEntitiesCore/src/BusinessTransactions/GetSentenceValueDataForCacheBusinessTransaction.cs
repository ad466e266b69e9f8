/*
 * Fetches a range of sentence-value rows meant for cache loading. It passes the input's start
 * index, end index and ordering straight to the SentenceValue repository. The generated base holds
 * Input, Output, the query step and credit-queue handling. The concrete class only adds
 * constructors, including one that borrows a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetSentenceValueDataForCacheBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name Translator.Core.GetSentenceValueDataForCache as
        /// non-billable; the five-argument constructor takes a caller-chosen name and billing flag.
        /// </summary>
        public GetSentenceValueDataForCacheBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetSentenceValueDataForCache", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetSentenceValueDataForCacheBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Transaction Result and Input Accessors
        /// <summary>
        /// Must be set before execution; StartIdx, EndIdx and OrderParam may each be null and are
        /// forwarded as they are.
        /// </summary>
        public GetSentenceValueDataForCacheBusinessTransactionInput Input { get; set; }
        public GetSentenceValueDataForCacheBusinessTransactionOuput Output { get; set; }

        #endregion
        protected override void ExecuteInternal()
        {
            Output = new GetSentenceValueDataForCacheBusinessTransactionOuput();

            // No paging adjustment happens here: bounds and order reach the repository unchanged,
            // and its list becomes Output.QueryResult directly.
            Output.QueryResult = SentenceValueGenerated.Repository.GetSentenceValueDataForCache(
                      Input.StartIdx, 
                      Input.EndIdx, 
                      Input.OrderParam 
             );

        }

        /// <summary>
        /// En caso de tener implementado un ventaneo de creditos, acciones posteriores al procesamiento a realizar en la cola de creditos
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; a blank CreditInfoDetail is replaced by the
            // UniqueId text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                          GetCompanyCode(),
                                                          GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
    public class GetSentenceValueDataForCacheBusinessTransaction : GetSentenceValueDataForCacheBusinessTransactionGenerated
    {
        public GetSentenceValueDataForCacheBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies the parent's application, session and process info; SetEventInfo runs in the base
        /// constructor and again in this one.
        /// </summary>
        public GetSentenceValueDataForCacheBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public GetSentenceValueDataForCacheBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
