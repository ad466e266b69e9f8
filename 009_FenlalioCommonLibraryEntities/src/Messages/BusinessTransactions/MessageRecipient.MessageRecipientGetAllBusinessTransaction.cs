/*
 * Lists all message recipients through the business transaction framework. The generated abstract
 * base names the transaction "CommonLibrary.Messages.MessageRecipientGetAll" and marks it
 * non-billable. On execution it creates a new output and places the repository's GetAll result, a
 * CustomList<MessageRecipient>, in QueryResult. The caller's nullable GetAuditFields flag is
 * forwarded unchanged. After that the credit hook reports the run, and the concrete subclass
 * contributes constructors only.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageRecipientGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Billing is off for this default name, unlike the template activation transactions, which
        /// pass true.
        /// </summary>
        public MessageRecipientGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageRecipientGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MessageRecipientGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageRecipientGetAllBusinessTransactionInput Input { get; set; }

        public MessageRecipientGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Reads Input.GetAuditFields, so Input must be assigned before the transaction runs.
        /// Output is replaced with a new object before the query, so a failing query leaves an
        /// output with no QueryResult set.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new MessageRecipientGetAllBusinessTransactionOuput();
            this.Output.QueryResult = MessageRecipientGenerated.Repository.GetAll(this.Input.GetAuditFields);
            
        }

        /// <summary>
        /// Passes the credit parameterization, company code, user code, the event name (Name +
        /// "Event"), Name, and a detail string. The detail is the caller's CreditInfoDetail, or the
        /// UniqueId text when that is null or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class MessageRecipientGetAllBusinessTransaction : MessageRecipientGetAllBusinessTransactionGenerated
    {
        public MessageRecipientGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Chains to the three-argument base with the parent's context objects, so the child keeps
        /// the default name and the non-billable flag. Passing null for parent raises
        /// NullReferenceException.
        /// </summary>
        public MessageRecipientGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageRecipientGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageRecipientGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }

    }

    public class MessageRecipientGetAllBusinessTransactionInput : MessageRecipientGetAllBusinessTransactionInputGenerated
    {
    }

    public class MessageRecipientGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MessageRecipient> QueryResult { get; set; }

    }

    public class MessageRecipientGetAllBusinessTransactionOuput : MessageRecipientGetAllBusinessTransactionOuputGenerated
    {
    }
}
