/*
 * Abstract base that applies OpportunitiesDigestItem creates, updates and deletes through one
 * repository Save. ExecuteInternal combines the two entity lists and the delete ids from Input
 * into one EntityList, saves it, and afterwards fills a new Output from the create and update
 * lists. Input must be assigned before execution. CreditQueueManagement sends a credit event named
 * from the transaction's name.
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
	/// Business transaction for interface CUDOpportunitiesDigestItem
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// 
	/// Documentation:
	/// OpportunitiesDigestItem
	/// </remarks>
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionOuput" />
	public abstract class CUDOpportunitiesDigestItemBusinessTransactionGenerated : BusinessTransaction
    {

        #region Constructor

        /// <summary>
        /// Fixes the transaction name and passes false as the billing flag.
        /// </summary>
        public CUDOpportunitiesDigestItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Communications.CUDOpportunitiesDigestItem", applicationInfo, sessionInfo, processInfo,false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Accepts a caller-chosen name and billing flag, used by the derived class's third
        /// constructor.
        /// </summary>
        public CUDOpportunitiesDigestItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        /// <summary>
		/// Input Object of this BT
		/// </summary>
        public CUDOpportunitiesDigestItemBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output object of this BT
		/// </summary>
        public CUDOpportunitiesDigestItemBusinessTransactionOuput Output{ get; set; }
        	
		/// <summary>
		/// Specific internal execution of this BT
		/// </summary>
        protected override void ExecuteInternal()
        {
            // Created and updated entities share this list, so one Save call applies everything.
            // Input must be set, or evaluating the first condition throws NullReferenceException.
            EntityList<OpportunitiesDigestItem> EntitiesToSave = new EntityList<OpportunitiesDigestItem>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            // Deletes are handed over as ids in RemovedIds, not as entities, and Output does not
            // include them.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            OpportunitiesDigestItem.Repository.Save(EntitiesToSave);

            // Set only when Save completed without throwing. Example: 0 creates, 3 updates and 4
            // delete ids save 3 entities and 4 removed ids; CreatedEntities stays null and
            // UpdatedEntities holds 3.
            Output = new CUDOpportunitiesDigestItemBusinessTransactionOuput();
			// Either input list being null or empty leaves its Output counterpart null instead of
			// empty.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<OpportunitiesDigestItem>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<OpportunitiesDigestItem>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		}
		
		protected override void CreditQueueManagement()
        {
            // The event is named Name followed by "Event", so X becomes XEvent. The detail is
            // CreditInfoDetail, or UniqueId as text when CreditInfoDetail is null, empty or
            // consists only of whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), string.Concat(this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }
    }
}
