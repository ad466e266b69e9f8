/*
 * Saves one batch of PointActivityDetail creates, updates and deletes. ExecuteInternal collects
 * new and changed entities in one EntityList and deletion ids in its RemovedIds, and commits them
 * with a single Repository.Save. It then sets Output to echo the non-empty create and update
 * lists.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDPointActivityDetailBusinessTransactionGenerated"/>: Create, Update, Delete Business Transaction
    /// </summary>
    public abstract class CUDPointActivityDetailBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructors
        /// <summary>
        /// Uses the name CommonLibrary.AppProfiles.CUDPointActivityDetail and passes false for
        /// isBillable.
        /// </summary>
        public CUDPointActivityDetailBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDPointActivityDetail" , applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDPointActivityDetailBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion

        #region Parameters
		/// <summary>
		/// Read unchecked by ExecuteInternal, so it must be set before the transaction runs.
		/// </summary>
		public CUDPointActivityDetailBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Assigned only after Save returns, so a failing Save leaves any previous Output in place.
		/// </summary>
		public CUDPointActivityDetailBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Main Logic        
        protected override void ExecuteInternal()
        {
            // One list carries both creates and updates, so the repository gets every operation in
            // one call.
            EntityList<PointActivityDetail> pointActivityDetailEntityList = new EntityList<PointActivityDetail>();

            //CREATE
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                pointActivityDetailEntityList.AddRange(Input.EntitiesToCreate);
            }

            //UPDATE
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                pointActivityDetailEntityList.AddRange(Input.EntitiesToUpdate);
            }

            //DELETE
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // With 0 creates, 0 updates and 2 ids, Save still runs, with an empty entity list
                // and 2 RemovedIds.
                pointActivityDetailEntityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //SAVING ALL OPERATIONS
            PointActivityDetail.Repository.Save(pointActivityDetailEntityList);

            //PREPARE OUTPUT

            Output = new CUDPointActivityDetailBusinessTransactionOuput();
	

            //PREPARE CREATED ENTITIES LIST
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // Left null when no creates were sent.
                Output.CreatedEntities = new CustomList<PointActivityDetail>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            //PREPARE UPDATED ENTITIES LIST
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Left null when no updates were sent.
                Output.UpdatedEntities = new CustomList<PointActivityDetail>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		
        }
		#endregion
    }
}
