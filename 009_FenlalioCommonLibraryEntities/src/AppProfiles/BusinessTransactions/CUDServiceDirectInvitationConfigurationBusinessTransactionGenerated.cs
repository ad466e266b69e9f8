/*
 * Saves one batch of ServiceDirectInvitationConfiguration creates, updates and deletes, then
 * reports the run for credit. ExecuteInternal merges creates and updates into one EntityList, adds
 * delete ids to its RemovedIds, and makes one Repository.Save call. It then rebuilds Output from
 * the non-empty input lists. CreditQueueManagement sends a credit event with the transaction name,
 * company, user and detail.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDServiceDirectInvitationConfigurationBusinessTransactionGenerated"/>: Create, Update, Delete Business Transaction
    /// </summary>
    public abstract class CUDServiceDirectInvitationConfigurationBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructors
        /// <summary>
        /// Fixes the name to CommonLibrary.AppProfiles.CUDServiceDirectInvitationConfiguration and
        /// passes false for isBillable.
        /// </summary>
        public CUDServiceDirectInvitationConfigurationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDServiceDirectInvitationConfiguration" , applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDServiceDirectInvitationConfigurationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion

        #region Parameters
		/// <summary>
		/// Must be assigned before execution, because a null Input throws NullReferenceException at
		/// the first check in ExecuteInternal.
		/// </summary>
		public CUDServiceDirectInvitationConfigurationBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Set only after Save returns; a failing Save leaves the previous value.
		/// </summary>
		public CUDServiceDirectInvitationConfigurationBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Main Logic        
        protected override void ExecuteInternal()
        {
            // Creates and updates share this list, so one Save covers all three kinds of
            // operation.
            EntityList<ServiceDirectInvitationConfiguration> serviceDirectInvitationConfigurationEntityList = new EntityList<ServiceDirectInvitationConfiguration>();

            //CREATE
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                serviceDirectInvitationConfigurationEntityList.AddRange(Input.EntitiesToCreate);
            }

            //UPDATE
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                serviceDirectInvitationConfigurationEntityList.AddRange(Input.EntitiesToUpdate);
            }

            //DELETE
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are passed as ids. For example, 2 updates and 1 id give 2 entities and 1
                // RemovedId.
                serviceDirectInvitationConfigurationEntityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //SAVING ALL OPERATIONS
            ServiceDirectInvitationConfiguration.Repository.Save(serviceDirectInvitationConfigurationEntityList);

            //PREPARE OUTPUT

            Output = new CUDServiceDirectInvitationConfigurationBusinessTransactionOuput();
	

            //PREPARE CREATED ENTITIES LIST
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // Null unless creates were sent.
                Output.CreatedEntities = new CustomList<ServiceDirectInvitationConfiguration>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            //PREPARE UPDATED ENTITIES LIST
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Null unless updates were sent; deleted ids are not echoed.
                Output.UpdatedEntities = new CustomList<ServiceDirectInvitationConfiguration>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		
        }
        /// <summary>
        /// Overrides the base credit step to send this run to EventCreditManagementHelper with the
        /// credit parameterization, company code and user code.
        /// </summary>
        protected override void CreditQueueManagement()
        {
		    // The event name appends Event to Name, so X becomes XEvent. The detail falls back to
		    // UniqueId as a string when CreditInfoDetail is null, empty or only whitespace.
		    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), this.GetUserCode(), this.Name + "Event", base.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
    }
}
