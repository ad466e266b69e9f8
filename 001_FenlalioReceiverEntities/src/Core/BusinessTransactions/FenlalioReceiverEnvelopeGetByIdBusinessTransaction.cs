/*
 * Fetches a single receiver envelope by its numeric key as a business transaction. A caller
 * assigns Input, the BusinessTransaction base calls the ExecuteInternal override, and the caller
 * then reads the envelope from Output.QueryResult. ExecuteInternal does the lookup through the
 * envelope repository, and CreditQueueManagement files a credit event named after the transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class FenlalioReceiverEnvelopeGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name "FenlalioReceiver.Core.FenlalioReceiverEnvelopeGetById"
        /// and passes false for isBillable.
        /// </summary>
        public FenlalioReceiverEnvelopeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverEnvelopeGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverEnvelopeGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverEnvelopeGetByIdBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverEnvelopeGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates a new Output on every run, so a second run replaces the first result rather than
        /// adding to it. Input must be assigned first; if it is null, reading Input.Id throws
        /// NullReferenceException before the repository is called.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverEnvelopeGetByIdBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverEnvelopeGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event"; under the fixed name that gives
            // "FenlalioReceiver.Core.FenlalioReceiverEnvelopeGetByIdEvent". If CreditInfoDetail is
            // null, empty or whitespace, the run's UniqueId text is sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class FenlalioReceiverEnvelopeGetByIdBusinessTransaction : FenlalioReceiverEnvelopeGetByIdBusinessTransactionGenerated
    {
        public FenlalioReceiverEnvelopeGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor, so each construction calls it
            // twice.
            SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent but keeps the fixed
        /// name and a false billing flag; a null parent throws NullReferenceException.
        /// </summary>
        public FenlalioReceiverEnvelopeGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiverEnvelopeGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
