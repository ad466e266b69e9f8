/*
 * Abstract base that saves OpportunitiesDigest changes in one batch. ExecuteInternal reads Input,
 * places the entities to create and update and the ids to delete into a single EntityList, and
 * calls Save once. It then creates a fresh Output holding the create and update lists. Input has
 * to be assigned first. CreditQueueManagement records a credit event whose name is derived from
 * the transaction name.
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
	/// Business transaction for interface CUDOpportunitiesDigest
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// 
	/// Documentation:
	/// OpportunitiesDigest
	/// </remarks>
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestBusinessTransactionOuput" />
	public abstract class CUDOpportunitiesDigestBusinessTransactionGenerated : BusinessTransaction
    {

        #region Constructor

        /// <summary>
        /// Default: fixed transaction name, billing flag false.
        /// </summary>
        public CUDOpportunitiesDigestBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Communications.CUDOpportunitiesDigest", applicationInfo, sessionInfo, processInfo,false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Name and billing flag are provided by the caller; the derived class's third constructor
        /// reaches this path.
        /// </summary>
        public CUDOpportunitiesDigestBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        /// <summary>
		/// Input Object of this BT
		/// </summary>
        public CUDOpportunitiesDigestBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output object of this BT
		/// </summary>
        public CUDOpportunitiesDigestBusinessTransactionOuput Output{ get; set; }
        	
		/// <summary>
		/// Specific internal execution of this BT
		/// </summary>
        protected override void ExecuteInternal()
        {
            // A single list gathers created and updated entities so the repository sees all
            // changes in one Save. With Input null, the first condition throws
            // NullReferenceException.
            EntityList<OpportunitiesDigest> EntitiesToSave = new EntityList<OpportunitiesDigest>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            // Deletion is expressed only through ids in RemovedIds; these ids are not carried into
            // Output.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            OpportunitiesDigest.Repository.Save(EntitiesToSave);

            // Built only after Save has returned without an exception. Example: 2 creates, 2
            // updates and 1 delete id send 4 entities and 1 removed id to Save, and Output lists 2
            // created and 2 updated.
            Output = new CUDOpportunitiesDigestBusinessTransactionOuput();
			// A null or empty create list leaves CreatedEntities null; UpdatedEntities follows the
			// same rule below.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<OpportunitiesDigest>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<OpportunitiesDigest>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		}
		
		protected override void CreditQueueManagement()
        {
            // An event name of Name plus "Event" is passed, so X yields XEvent. CreditInfoDetail
            // is used as the detail unless it is null, empty or whitespace, in which case UniqueId
            // as text is used.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), string.Concat(this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }
    }
}
