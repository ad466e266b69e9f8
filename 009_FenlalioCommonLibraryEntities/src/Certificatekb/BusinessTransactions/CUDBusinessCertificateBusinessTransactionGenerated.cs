/*
 * Saves certificate creates, updates and deletes through a single repository call. ExecuteInternal
 * merges the entities to create and update into one EntityList, passes deletions as ids through
 * RemovedIds, calls Save, and then copies the non-empty create and update inputs into the output.
 * Input must be set before execution, because ExecuteInternal reads it without a null check.
 * CreditQueueManagement reports credit usage under the transaction name.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Business Transaction used for create update and delete certificates
	/// </summary>
	public abstract class CUDBusinessCertificateBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
        /// Business Transaction used for create update and delete certificates
        /// </summary>
        public CUDBusinessCertificateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Certificatekb.CUDBusinessCertificate", applicationInfo, sessionInfo, processInfo, false)
		{
			// The fixed name passed to base becomes Name, which CreditQueueManagement reuses. This
			// constructor also marks the transaction as not billable.
			SetEventInfo();
        }

        /// <summary>
        /// Business Transaction used for create update and delete certificates
        /// </summary>
		public CUDBusinessCertificateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

        /// <summary>
        /// Message Input
        /// </summary>
        public CUDBusinessCertificateBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Message Output
        /// </summary>
        public CUDBusinessCertificateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that does the actual business logic. Initializes the output and executes the repository method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates share one list and deletions are carried as ids, so one Save
            // call receives all three kinds of change.
            var entityList = new EntityList<BusinessCertificate>();
            // A null or empty input list is skipped, so any of the three may be omitted. If all
            // three are omitted, Save still runs with an empty list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
                entityList.AddRange(Input.EntitiesToCreate);
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
                entityList.AddRange(Input.EntitiesToUpdate);
            // Deletions are given as long ids rather than entities, so they go into RemovedIds
            // instead of the list itself.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
                entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            BusinessCertificate.Repository.Save(entityList);
            // Output is assigned only after Save returns, so an exception from Save leaves it
            // unset by this run.
            this.Output = new CUDBusinessCertificateBusinessTransactionOuput();
            // An output list stays null when its input was null or empty. For example, a
            // delete-only call returns both CreatedEntities and UpdatedEntities as null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<BusinessCertificate>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<BusinessCertificate>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Credit management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // With the default name, the event becomes
            // "CommonLibrary.Certificatekb.CUDBusinessCertificateEvent". A blank or whitespace
            // CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction( this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}
}
