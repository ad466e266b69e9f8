/*
 * Fetches one message queue item by its Int64 key inside the business transaction framework. A
 * caller sets Input with Id and GetAuditFields and starts the transaction. The framework's
 * ExecuteInternal hook then replaces Output with a fresh object whose QueryResult holds whatever
 * the repository's GetById returned. The abstract generated class holds the name, billing flag,
 * execution and credit logic, and the concrete subclass only adds a parent-based constructor. Both
 * levels call SetEventInfo, so it runs once per constructor in the chain.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageQueueItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name to "CommonLibrary.Messages.MessageQueueItemGetById" and marks
        /// it not billable, which suits a read.
        /// </summary>
        public MessageQueueItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageQueueItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MessageQueueItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageQueueItemGetByIdBusinessTransactionInput Input { get; set; }

        public MessageQueueItemGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned before execution, or reading Input.Id throws
        /// NullReferenceException. Output is recreated on every run, so no result from an earlier
        /// run survives.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new MessageQueueItemGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = MessageQueueItemGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
            
        }

        /// <summary>
        /// Reports this run to the credit helper using the event name Name + "Event". When
        /// CreditInfoDetail is null or whitespace, the run's UniqueId string stands in as the
        /// detail, so each run still carries a distinct key. For example, a Name of
        /// "CommonLibrary.Messages.MessageQueueItemGetById" gives the event
        /// "CommonLibrary.Messages.MessageQueueItemGetByIdEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class MessageQueueItemGetByIdBusinessTransaction : MessageQueueItemGetByIdBusinessTransactionGenerated
    {
        public MessageQueueItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public MessageQueueItemGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageQueueItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageQueueItemGetByIdBusinessTransactionInputGenerated
    {
        public Int64 Id { get; set; }

        public bool? GetAuditFields { get; set; }

    }

    public class MessageQueueItemGetByIdBusinessTransactionInput : MessageQueueItemGetByIdBusinessTransactionInputGenerated
    {
    }

    public class MessageQueueItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public MessageQueueItem QueryResult { get; set; }

    }

    public class MessageQueueItemGetByIdBusinessTransactionOuput : MessageQueueItemGetByIdBusinessTransactionOuputGenerated
    {
    }
}
