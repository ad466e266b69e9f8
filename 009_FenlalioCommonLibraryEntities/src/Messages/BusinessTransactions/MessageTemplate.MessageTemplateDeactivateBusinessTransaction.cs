/*
 * Sets a batch of message templates to the Inactive state inside the business transaction
 * framework. It follows the same path as activation with the opposite target state: check that the
 * id list is present, optionally gather the templates for NIE logging through the repository, then
 * make one bulk state update. The default constructor marks the transaction billable. A credit
 * hook reports each run, and a concrete subclass adds constructors, including one that borrows
 * context from a parent transaction.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class MessageTemplateDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "CommonLibrary.Messages.MessageTemplateDeactivate", with billing on.
        /// </summary>
        public MessageTemplateDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageTemplateDeactivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public MessageTemplateDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MessageTemplateDeactivateBusinessTransactionInput Input { get; set; }

        public MessageTemplateDeactivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new MessageTemplateDeactivateBusinessTransactionOuput();
            // When no id list is given, the run only creates the empty output and returns.
            if (this.Input.MessageTemplatesToDeactivate != null)
            {
                if (MessageTemplateGenerated.Repository.CreateNIELog())
                {
                    // Reads the templates while they are still in their earlier state, before the
                    // bulk update below. It runs only when CreateNIELog returns true, and a null
                    // result is skipped.
                    CustomList<MessageTemplate> lpEntitiesBase = MessageTemplateGenerated.Repository.GetByIds(this.Input.MessageTemplatesToDeactivate);
                    if (lpEntitiesBase != null)
                    {
                        AddEntityToProcessedList(lpEntitiesBase, CommonLibrary.Entities.NIEActionEnum.Update, MessageTemplateGenerated.Repository.IndexNIEData());
                    }
                }

                // Sets all listed ids to BaseStateEnum.Inactive in one call, regardless of the NIE
                // logging outcome.
                MessageTemplateGenerated.Repository.BulkUpdateActivationState(this.Input.MessageTemplatesToDeactivate, CommonLibrary.Entities.Common.BaseStateEnum.Inactive);
            }
            
        }

        protected override void CreditQueueManagement()
        {
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                        this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
    /// Constructors only. Each one calls SetEventInfo again after the generated base has already
    /// called it.
    /// </summary>
    public class MessageTemplateDeactivateBusinessTransaction : MessageTemplateDeactivateBusinessTransactionGenerated
    {
        public MessageTemplateDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public MessageTemplateDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageTemplateDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageTemplateDeactivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A null list turns the transaction into a no-op apart from creating the output.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord MessageTemplatesToDeactivate { get; set; }

    }
}
