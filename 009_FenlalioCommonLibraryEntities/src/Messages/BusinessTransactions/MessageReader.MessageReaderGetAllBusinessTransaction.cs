/*
 * Lists all message readers through the business transaction framework. The generated abstract
 * class fixes the transaction name and a non-billable flag. Its ExecuteInternal builds a new
 * output and fills QueryResult from the repository's GetAll, forwarding the caller's
 * GetAuditFields flag. Its credit hook reports the run to the shared credit helper. The concrete
 * subclass only adds constructors, including one that inherits context from a parent transaction.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageReaderGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the name "CommonLibrary.Messages.MessageReaderGetAll" with billing off. The
        /// five-argument overload lets a subclass choose both of these values instead.
        /// </summary>
        public MessageReaderGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageReaderGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MessageReaderGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageReaderGetAllBusinessTransactionInput Input { get; set; }

        public MessageReaderGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input cannot be null here because its flag is read directly. A null GetAuditFields is
        /// passed through unchanged, and the repository decides what it means.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new MessageReaderGetAllBusinessTransactionOuput();
            this.Output.QueryResult = MessageReaderGenerated.Repository.GetAll(this.Input.GetAuditFields);
            
        }

        /// <summary>
        /// Sends the credit parameterization, company code, user code, the event name (Name plus
        /// "Event"), Name, and a detail string. The detail is CreditInfoDetail unless that is null,
        /// empty or whitespace, in which case UniqueId.ToString() is used.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class MessageReaderGetAllBusinessTransaction : MessageReaderGetAllBusinessTransactionGenerated
    {
        public MessageReaderGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a nested transaction that shares the parent's application, session and process
        /// info but takes the default name and non-billable flag. A null parent throws
        /// NullReferenceException.
        /// </summary>
        public MessageReaderGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageReaderGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageReaderGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }

    }

    public class MessageReaderGetAllBusinessTransactionInput : MessageReaderGetAllBusinessTransactionInputGenerated
    {
    }

    public class MessageReaderGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MessageReader> QueryResult { get; set; }

    }

    public class MessageReaderGetAllBusinessTransactionOuput : MessageReaderGetAllBusinessTransactionOuputGenerated
    {
    }
}
