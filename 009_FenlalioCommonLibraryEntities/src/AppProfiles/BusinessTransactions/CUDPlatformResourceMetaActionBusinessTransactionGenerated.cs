/*
 * Saves one batch of PlatformResourceMetaAction creates, updates and deletes, then reports the run
 * for credit. ExecuteInternal puts created and updated entities in one EntityList and delete ids
 * in its RemovedIds, and passes all of them to one Repository.Save call. It then copies the
 * non-empty input lists into a fresh Output. CreditQueueManagement sends a credit event built from
 * the transaction's name, company, user and detail.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDPlatformResourceMetaActionBusinessTransactionGenerated"/>: Create, Update, Delete Business Transaction
    /// </summary>
    public abstract class CUDPlatformResourceMetaActionBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructors
        /// <summary>
        /// Fixes the name to CommonLibrary.AppProfiles.CUDPlatformResourceMetaAction and passes
        /// false for isBillable.
        /// </summary>
        public CUDPlatformResourceMetaActionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDPlatformResourceMetaAction" , applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDPlatformResourceMetaActionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion

        #region Parameters
		/// <summary>
		/// Needs to be assigned before execution; every step of ExecuteInternal reads it, and a
		/// null Input throws NullReferenceException at the first check.
		/// </summary>
		public CUDPlatformResourceMetaActionBusinessTransactionInput Input { get; set; }
		public CUDPlatformResourceMetaActionBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Main Logic        
        protected override void ExecuteInternal()
        {
            EntityList<PlatformResourceMetaAction> platformResourceMetaActionEntityList = new EntityList<PlatformResourceMetaAction>();

            //CREATE
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                platformResourceMetaActionEntityList.AddRange(Input.EntitiesToCreate);
            }

            //UPDATE
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                platformResourceMetaActionEntityList.AddRange(Input.EntitiesToUpdate);
            }

            //DELETE
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Only ids are needed to delete. For example, 1 create, 2 updates and 4 ids give 3
                // entities plus 4 RemovedIds in one Save.
                platformResourceMetaActionEntityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //SAVING ALL OPERATIONS
            PlatformResourceMetaAction.Repository.Save(platformResourceMetaActionEntityList);

            //PREPARE OUTPUT

            Output = new CUDPlatformResourceMetaActionBusinessTransactionOuput();
	

            //PREPARE CREATED ENTITIES LIST
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // Filled only when creates were sent; otherwise CreatedEntities stays null, and
                // Output carries no list of deleted ids.
                Output.CreatedEntities = new CustomList<PlatformResourceMetaAction>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            //PREPARE UPDATED ENTITIES LIST
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<PlatformResourceMetaAction>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		
        }
        /// <summary>
        /// Overrides the base credit step to report this transaction through
        /// EventCreditManagementHelper with the credit parameterization, company code and user
        /// code.
        /// </summary>
        protected override void CreditQueueManagement()
        {
		    // The event name is Name with Event appended, so a Name of X gives XEvent. The detail
		    // is CreditInfoDetail unless that is null, empty or whitespace, in which case UniqueId
		    // as a string is sent.
		    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), this.GetUserCode(), this.Name + "Event", base.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
    }
}
