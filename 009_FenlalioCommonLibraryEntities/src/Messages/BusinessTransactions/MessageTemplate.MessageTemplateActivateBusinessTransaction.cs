/*
 * Sets a batch of message templates to the Active state inside the business transaction framework.
 * The caller puts an EntityIdListDataRecord of template ids in Input and runs the transaction.
 * When the list is present, the code optionally records the affected templates for NIE logging and
 * then applies one bulk state update. The output carries no data of its own. Unlike the read
 * transactions, the default constructor marks this transaction billable. The concrete subclass
 * adds only constructors, and the credit hook reports each run under Name + "Event".
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageTemplateActivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes true for isBillable, so the default activation run is billable, while the GetAll
        /// and GetById reads pass false.
        /// </summary>
        public MessageTemplateActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageTemplateActivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public MessageTemplateActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageTemplateActivateBusinessTransactionInput Input { get; set; }

        public MessageTemplateActivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is created before the null check, so a run with no ids still ends with an empty
        /// output rather than null. A null MessageTemplatesToActivate makes the run do nothing
        /// else.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new MessageTemplateActivateBusinessTransactionOuput();
            if (this.Input.MessageTemplatesToActivate != null)
            {
                // NIE logging is optional and is decided by the repository. When CreateNIELog
                // returns false, the template lookup is skipped and only the bulk update runs.
                if (MessageTemplateGenerated.Repository.CreateNIELog())
                {
                    // Loads the templates before BulkUpdateActivationState runs, so the processed
                    // list receives the entities as they were read before the state change, tagged
                    // with the Update action. A null lookup result adds nothing to that list.
                    CustomList<MessageTemplate> lpEntitiesBase = MessageTemplateGenerated.Repository.GetByIds(this.Input.MessageTemplatesToActivate);
                    if (lpEntitiesBase != null)
                    {
                        AddEntityToProcessedList(lpEntitiesBase, CommonLibrary.Entities.NIEActionEnum.Update, MessageTemplateGenerated.Repository.IndexNIEData());
                    }
                }

                // A single bulk call sets every listed id to BaseStateEnum.Active. It runs whether
                // or not NIE logging happened, as long as the id list is not null.
                MessageTemplateGenerated.Repository.BulkUpdateActivationState(this.Input.MessageTemplatesToActivate, CommonLibrary.Entities.Common.BaseStateEnum.Active);
            }
            
        }

        /// <summary>
        /// Credit detail falls back to UniqueId.ToString() when CreditInfoDetail is null or
        /// whitespace. Because this transaction defaults to billable, the report is made under Name
        /// + "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class MessageTemplateActivateBusinessTransaction : MessageTemplateActivateBusinessTransactionGenerated
    {
        public MessageTemplateActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public MessageTemplateActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageTemplateActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageTemplateActivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Ids of the templates to activate. When it is null, ExecuteInternal skips both the NIE
        /// step and the bulk update.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MessageTemplatesToActivate { get; set; }

    }

    public class MessageTemplateActivateBusinessTransactionInput : MessageTemplateActivateBusinessTransactionInputGenerated
    {
    }

    public class MessageTemplateActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        

    }

    public class MessageTemplateActivateBusinessTransactionOuput : MessageTemplateActivateBusinessTransactionOuputGenerated
    {
    }
}
