/*
 * Saves creates, updates and deletions of InboxItem entities as one business transaction. The
 * caller sets Input and runs the transaction. ExecuteInternal puts the create and update lists
 * into one EntityList, adds the delete ids to its RemovedIds, and makes a single Repository.Save
 * call. Only after that call returns does it build Output from the non-empty create and update
 * lists. CreditQueueManagement sends the run to the event credit helper under the transaction's
 * Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction for executing the CUD of a InboxItem
    /// </summary>
    public abstract class CUDInboxItemBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Fixes the transaction name and passes false for the billable flag; the five-argument
        /// overload lets a caller choose both.
        /// </summary>
        public CUDInboxItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Communications.CUDInboxItem", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CUDInboxItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Business Transaction Input. Set this property before executing.
        /// </summary>
        public CUDInboxItemBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output. This property is only available after the execution is completed.
        /// </summary>
        public CUDInboxItemBusinessTransactionOuput Output { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Input must be set first, because a null Input throws a NullReferenceException at the
        /// first check. Example: 2 to create, none to update and 3 ids to delete give a batch of 2
        /// entities and 3 removed ids, and an Output with 2 CreatedEntities while UpdatedEntities
        /// stays null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<InboxItem> entitiesToSave = new EntityList<InboxItem>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Creates and updates go into the same list, so this method gives Save nothing to
                // tell them apart.
                entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletions are sent by id only, through RemovedIds, and are never repeated in
                // Output.
                entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            CommonLibrary.Entities.Communications.InboxItemGenerated.Repository.Save(entitiesToSave);
            // Output is assigned only after Save returns, so if Save throws, Output keeps whatever
            // value it had before.
            this.Output = new CUDInboxItemBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<InboxItem>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<InboxItem>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended; when CreditInfoDetail is null, empty
            // or whitespace, the detail falls back to UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

        #endregion
    }

    /// <summary>
    /// CUDInboxItem BusinessTransaction.
    /// </summary>
    public class CUDInboxItemBusinessTransaction : CUDInboxItemBusinessTransactionGenerated
    {
        #region Constructors
        public CUDInboxItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info under the default name; the
        /// parent's Input and Output are not carried over.
        /// </summary>
        public CUDInboxItemBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CUDInboxItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion
    }

}
