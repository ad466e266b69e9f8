/*
 * Claims the first waiting NIE log entry for indexing: it marks the entry InProcess with a UTC
 * start time, persists it and returns its Id in Output.NIELogId. It also reports credit usage for
 * the transaction, and it never moves the entry past InProcess.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using log = Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public abstract class MarkLogEntry2IndexBusinessTransactionGenerated : BusinessTransaction
    {
        public MarkLogEntry2IndexBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.MarkLogEntry2Index", applicationInfo, sessionInfo, processInfo, false)
        {
           this.SetEventInfo();
        }

        public MarkLogEntry2IndexBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public MarkLogEntry2IndexBusinessTransactionInput Input{ get; set; }
        public MarkLogEntry2IndexBusinessTransactionOuput Output{ get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new MarkLogEntry2IndexBusinessTransactionOuput();

            // When no entry is waiting, nothing is persisted and Output keeps its default
            // NIELogId.
            var nieLog = log.NIELog.Repository.NIELogGetFirstIndexStateWaiting();

            if (nieLog != null)
            {
                nieLog.IndexState = NIELogIndexStateEnum.InProcess;
                nieLog.IndexStartTime = DateTime.UtcNow;
                nieLog.Persist();
                Output.NIELogId = nieLog.Id;
            }
        }
        protected override void CreditQueueManagement()
        {
            // Passes the transaction Name with the suffix Event as the event name, followed by
            // Name itself. CreditInfoDetail is used as the detail unless it is null or whitespace,
            // in which case UniqueId converted to a string is used.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
