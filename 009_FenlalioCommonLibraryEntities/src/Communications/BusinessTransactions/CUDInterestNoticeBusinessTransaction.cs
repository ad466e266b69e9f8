/*
 * Saves creates, updates and deletions of InterestNotice entities through one Repository.Save
 * call. After Input is set, ExecuteInternal joins the create and update lists into one EntityList
 * and puts the delete ids in that list's RemovedIds. It then builds Output once the save has
 * returned, echoing the non-empty create and update lists. CreditQueueManagement reports the run
 * to the event credit helper under the transaction's Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Generated BusinessTransaction for executing the CUD of a InterestNotice
    /// </summary>
    public abstract class CUDInterestNoticeBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Uses a fixed transaction name and a billable flag of false; the other overload takes
        /// both from the caller.
        /// </summary>
        public CUDInterestNoticeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Communications.CUDInterestNotice", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CUDInterestNoticeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Business Transaction Input. Set this property before executing.
        /// </summary>
        public CUDInterestNoticeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output. This property is only available after the execution is completed.
        /// </summary>
        public CUDInterestNoticeBusinessTransactionOuput Output { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Each of the three Input lists is skipped when null or empty, so an Input with nothing
        /// set still calls Save with an empty batch and leaves both Output lists null. Example: 1
        /// create and 4 updates give a batch of 5 entities, no removed ids, and Output lists of 1
        /// and 4.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<InterestNotice> entitiesToSave = new EntityList<InterestNotice>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Updates are added after creates in the same list, and nothing here marks which
                // entity is which kind.
                entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Only ids are needed for deletion; the deleted entities do not show up in Output.
                entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            CommonLibrary.Entities.Communications.InterestNoticeGenerated.Repository.Save(entitiesToSave);
            // Built only after Save returns, so a failed save leaves Output as it was before.
            this.Output = new CUDInterestNoticeBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<InterestNotice>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<InterestNotice>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Name plus "Event" is the event name; UniqueId as text replaces CreditInfoDetail when
            // that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

        #endregion
    }

    /// <summary>
    /// CUDInterestNotice BusinessTransaction.
    /// </summary>
    public class CUDInterestNoticeBusinessTransaction : CUDInterestNoticeBusinessTransactionGenerated
    {
        #region Constructors
        public CUDInterestNoticeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info and uses the default name,
        /// without touching the parent's Input or Output.
        /// </summary>
        public CUDInterestNoticeBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CUDInterestNoticeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion
    }

}
