/*
 * Saves creates, updates and deletions of MailContact entities through a single Repository.Save
 * call. Once the caller has set Input, ExecuteInternal joins the create and update lists into one
 * EntityList and adds the delete ids to that list's RemovedIds. After the save returns, it sets
 * Output from the non-empty create and update lists. CreditQueueManagement reports the run to the
 * event credit helper under the transaction's Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction for executing the CUD of a MailContact
    /// </summary>
    public abstract class CUDMailContactBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Uses a fixed transaction name and false for billable; the five-argument overload lets a
        /// caller set both.
        /// </summary>
        public CUDMailContactBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Communications.CUDMailContact", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CUDMailContactBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Business Transaction Input. Set this property before executing.
        /// </summary>
        public CUDMailContactBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output. This property is only available after the execution is completed.
        /// </summary>
        public CUDMailContactBusinessTransactionOuput Output { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// A null Input throws a NullReferenceException. Each list that is null or empty is skipped
        /// in both the batch and Output. Example: 2 creates, 2 updates and no deletes send 4
        /// entities and no removed ids to Save, and Output holds two lists of 2.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<MailContact> entitiesToSave = new EntityList<MailContact>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Creates and updates end up in the same list, so this method sends Save no sign
                // of which is which.
                entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletion needs only the ids, and deleted items never appear in Output.
                entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            CommonLibrary.Entities.Communications.MailContactGenerated.Repository.Save(entitiesToSave);
            // Output is set only after a successful Save; if Save throws, Output keeps the value
            // it had before.
            this.Output = new CUDMailContactBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<MailContact>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<MailContact>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The credit event is named Name with "Event" appended; UniqueId as text stands in for
            // CreditInfoDetail when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

        #endregion
    }

    /// <summary>
    /// CUDMailContact BusinessTransaction.
    /// </summary>
    public class CUDMailContactBusinessTransaction : CUDMailContactBusinessTransactionGenerated
    {
        #region Constructors
        public CUDMailContactBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info and the default name, and
        /// leaves the parent's Input and Output alone.
        /// </summary>
        public CUDMailContactBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CUDMailContactBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion
    }

}
