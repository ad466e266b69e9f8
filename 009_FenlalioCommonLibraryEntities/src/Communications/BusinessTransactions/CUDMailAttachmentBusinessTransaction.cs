/*
 * Saves creates, updates and deletions of MailAttachment entities in one transaction. The caller
 * sets Input, then ExecuteInternal puts the create and update lists into one EntityList and adds
 * the delete ids to its RemovedIds. The whole batch goes to a single Repository.Save call. Only
 * after that call returns is Output built from the non-empty create and update lists.
 * CreditQueueManagement then reports the run to the event credit helper under Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction for executing the CUD of a MailAttachment
    /// </summary>
    public abstract class CUDMailAttachmentBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Gives the transaction a fixed name and a billable flag of false; the other overload lets
        /// the caller set both.
        /// </summary>
        public CUDMailAttachmentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Communications.CUDMailAttachment", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CUDMailAttachmentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Business Transaction Input. Set this property before executing.
        /// </summary>
        public CUDMailAttachmentBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output. This property is only available after the execution is completed.
        /// </summary>
        public CUDMailAttachmentBusinessTransactionOuput Output { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Input must not be null, or the first check throws a NullReferenceException. Example: 3
        /// creates, 1 update and 2 delete ids give a batch of 4 entities and 2 removed ids. Output
        /// then has 3 CreatedEntities and 1 UpdatedEntities. An Input with nothing set still calls
        /// Save with an empty batch.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<MailAttachment> entitiesToSave = new EntityList<MailAttachment>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Creates and updates are mixed into one list, and this method does not label
                // which is which for Save.
                entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deleted items are sent only as ids through RemovedIds, so Output never includes
                // them.
                entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            CommonLibrary.Entities.Communications.MailAttachmentGenerated.Repository.Save(entitiesToSave);
            // Assigned only after Save returns, so a save that throws leaves Output unchanged.
            this.Output = new CUDMailAttachmentBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<MailAttachment>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<MailAttachment>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by "Event"; when CreditInfoDetail is null, empty or
            // whitespace, UniqueId as text is sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

        #endregion
    }

    /// <summary>
    /// CUDMailAttachment BusinessTransaction.
    /// </summary>
    public class CUDMailAttachmentBusinessTransaction : CUDMailAttachmentBusinessTransactionGenerated
    {
        #region Constructors
        public CUDMailAttachmentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's application, session and process info with the default name; the
        /// parent's Input and Output are not copied.
        /// </summary>
        public CUDMailAttachmentBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CUDMailAttachmentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion
    }

}
