/*
 * Fetches one message recipient by Int64 id within the business transaction framework. The
 * generated abstract layer holds the fixed transaction name, the non-billable flag, Input and
 * Output, the query step and the credit reporting. The concrete class only adds constructors, and
 * both levels call SetEventInfo. A caller sets Input, runs the transaction, and reads QueryResult,
 * which is the object returned by the repository's GetById. The credit step then records the run,
 * using UniqueId as the detail when CreditInfoDetail is blank.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageRecipientGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public MessageRecipientGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageRecipientGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overload for subclasses that need a different transaction name or billing flag than the
        /// defaults in the three-argument constructor.
        /// </summary>
        public MessageRecipientGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageRecipientGetByIdBusinessTransactionInput Input { get; set; }

        public MessageRecipientGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Always builds a fresh output first. It then passes Input.Id and the nullable
        /// GetAuditFields straight to GetById, so a null Input throws NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new MessageRecipientGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = MessageRecipientGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
            
        }

        /// <summary>
        /// The event name is formed by appending "Event" to Name. For example,
        /// "CommonLibrary.Messages.MessageRecipientGetById" becomes
        /// "CommonLibrary.Messages.MessageRecipientGetByIdEvent". The detail is CreditInfoDetail,
        /// or the UniqueId text when that is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class MessageRecipientGetByIdBusinessTransaction : MessageRecipientGetByIdBusinessTransactionGenerated
    {
        public MessageRecipientGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public MessageRecipientGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageRecipientGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageRecipientGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Recipient key. If it is left unset it stays 0, and 0 is what gets sent to GetById.
        /// </summary>
        public Int64 Id { get; set; }

        public bool? GetAuditFields { get; set; }

    }

    public class MessageRecipientGetByIdBusinessTransactionInput : MessageRecipientGetByIdBusinessTransactionInputGenerated
    {
    }

    public class MessageRecipientGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public MessageRecipient QueryResult { get; set; }

    }

    public class MessageRecipientGetByIdBusinessTransactionOuput : MessageRecipientGetByIdBusinessTransactionOuputGenerated
    {
    }
}
