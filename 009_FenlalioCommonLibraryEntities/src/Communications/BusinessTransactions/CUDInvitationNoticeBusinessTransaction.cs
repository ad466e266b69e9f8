/*
 * Runs creates, updates and deletions of InvitationNotice entities as a single business
 * transaction. ExecuteInternal reads the Input that the caller has set. It adds the create and
 * update lists to one EntityList, adds the delete ids to that list's RemovedIds, and passes the
 * batch to one Repository.Save call. Output is filled afterwards from the non-empty create and
 * update lists, and CreditQueueManagement reports the run to the event credit helper.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction for executing the CUD of a InvitationNotice
    /// </summary>
    public abstract class CUDInvitationNoticeBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Sets a fixed name and passes false as the billable flag; callers who need other values
        /// use the five-argument overload.
        /// </summary>
        public CUDInvitationNoticeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Communications.CUDInvitationNotice", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CUDInvitationNoticeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Business Transaction Input. Set this property before executing.
        /// </summary>
        public CUDInvitationNoticeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output. This property is only available after the execution is completed.
        /// </summary>
        public CUDInvitationNoticeBusinessTransactionOuput Output { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// A null Input throws a NullReferenceException before anything is saved. Lists that are
        /// null or empty are skipped, both when building the batch and when building Output.
        /// Example: 0 creates, 2 updates and 1 delete id send 2 entities and 1 removed id to Save,
        /// and Output holds CreatedEntities null and 2 UpdatedEntities.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<InvitationNotice> entitiesToSave = new EntityList<InvitationNotice>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Creates and updates share one list, so Save receives no marker from this method
                // separating the two.
                entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletions go only by id, through RemovedIds, and are not listed in Output.
                entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            CommonLibrary.Entities.Communications.InvitationNoticeGenerated.Repository.Save(entitiesToSave);
            // Output is set only after the save succeeds; if Save throws, Output keeps its earlier
            // value.
            this.Output = new CUDInvitationNoticeBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<InvitationNotice>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<InvitationNotice>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The credit event is named Name plus "Event"; its detail is CreditInfoDetail, or
            // UniqueId as text when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

        #endregion
    }

    /// <summary>
    /// CUDInvitationNotice BusinessTransaction.
    /// </summary>
    public class CUDInvitationNoticeBusinessTransaction : CUDInvitationNoticeBusinessTransactionGenerated
    {
        #region Constructors
        public CUDInvitationNoticeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs under the default name with the parent's application, session and process info;
        /// nothing else is taken from the parent.
        /// </summary>
        public CUDInvitationNoticeBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CUDInvitationNoticeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion
    }

}
