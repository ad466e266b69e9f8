/*
 * Abstract base that persists NegotiationNotice changes in a single repository call.
 * ExecuteInternal collects the entities to create and update plus the ids to delete from Input,
 * saves them together, and only then builds Output from the create and update lists. Input has to
 * be assigned beforehand. CreditQueueManagement emits a credit event derived from the
 * transaction's name.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
   
    /// <summary>
	/// Business transaction for interface CUDNegotiationNotice
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// 
	/// Documentation:
	/// NegotiationNotice
	/// </remarks>
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNegotiationNoticeBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNegotiationNoticeBusinessTransactionOuput" />
	public abstract class CUDNegotiationNoticeBusinessTransactionGenerated : BusinessTransaction
    {

        #region Constructor

        /// <summary>
        /// Default path: fixed transaction name and non-billable.
        /// </summary>
        public CUDNegotiationNoticeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Communications.CUDNegotiationNotice", applicationInfo, sessionInfo, processInfo,false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Name and billing flag come from the caller, for example through the derived class's
        /// third constructor.
        /// </summary>
        public CUDNegotiationNoticeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        /// <summary>
		/// Input Object of this BT
		/// </summary>
        public CUDNegotiationNoticeBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output object of this BT
		/// </summary>
        public CUDNegotiationNoticeBusinessTransactionOuput Output{ get; set; }
        	
		/// <summary>
		/// Specific internal execution of this BT
		/// </summary>
        protected override void ExecuteInternal()
        {
            // One list carries creates and updates alike, so the repository receives every change
            // in one Save. If Input is null, the first condition throws NullReferenceException.
            EntityList<NegotiationNotice> EntitiesToSave = new EntityList<NegotiationNotice>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            // Deletions are passed as ids through RemovedIds only; Output does not report them.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            NegotiationNotice.Repository.Save(EntitiesToSave);

            // Output is replaced only after Save returns normally. Example: 1 create, 4 updates
            // and no delete ids save 5 entities, giving CreatedEntities of 1 and UpdatedEntities
            // of 4.
            Output = new CUDNegotiationNoticeBusinessTransactionOuput();
			// If the create list was null or empty, CreatedEntities stays null; the update branch
			// below behaves the same way.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<NegotiationNotice>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<NegotiationNotice>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		}
		
		protected override void CreditQueueManagement()
        {
            // For a Name of X, the event is named XEvent. The detail argument falls back to
            // UniqueId as text when CreditInfoDetail is null, empty or only whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), string.Concat(this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }
    }
}
