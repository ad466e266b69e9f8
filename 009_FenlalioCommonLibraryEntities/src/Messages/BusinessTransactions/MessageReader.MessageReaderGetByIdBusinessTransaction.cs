/*
 * Fetches one message reader by its Int64 key inside the business transaction framework. The
 * caller assigns Input, with Id and the optional GetAuditFields, then runs the transaction.
 * ExecuteInternal creates a new output and stores the repository's GetById result in QueryResult.
 * The credit hook then reports the run under Name + "Event", with the UniqueId as the detail when
 * no CreditInfoDetail is set. The concrete subclass adds constructors only, and each constructor
 * level calls SetEventInfo after its base.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageReaderGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public MessageReaderGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageReaderGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a derived transaction supply its own name and billing flag. The Name passed to the
        /// credit helper then follows from that choice.
        /// </summary>
        public MessageReaderGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageReaderGetByIdBusinessTransactionInput Input { get; set; }

        public MessageReaderGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is dereferenced without a null check, so it must be set first. Any value from a
        /// previous run in Output is discarded because a new output object is created each time.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new MessageReaderGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = MessageReaderGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
            
        }

        /// <summary>
        /// The detail falls back to UniqueId.ToString() when CreditInfoDetail is null or
        /// whitespace. For example, a detail of "   " is treated as empty and replaced by the run's
        /// unique id.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class MessageReaderGetByIdBusinessTransaction : MessageReaderGetByIdBusinessTransactionGenerated
    {
        public MessageReaderGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public MessageReaderGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageReaderGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageReaderGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Key of the reader to fetch. An unset Id stays at the default value 0, which is passed to
        /// GetById as-is.
        /// </summary>
        public Int64 Id { get; set; }

        public bool? GetAuditFields { get; set; }

    }

    public class MessageReaderGetByIdBusinessTransactionInput : MessageReaderGetByIdBusinessTransactionInputGenerated
    {
    }

    public class MessageReaderGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public MessageReader QueryResult { get; set; }

    }

    public class MessageReaderGetByIdBusinessTransactionOuput : MessageReaderGetByIdBusinessTransactionOuputGenerated
    {
    }
}
