/*
 * Runs a batch of ContentItem creates, updates and deletes through one repository Save and reports
 * the created and updated lists back. The caller sets Input; ExecuteInternal combines its lists,
 * saves them, then replaces Output. CreditQueueManagement is separate, passing Name, company, user
 * and a detail string to the credit helper.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class CUDContentItemBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public CUDContentItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDContentItem", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public CUDContentItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		/// <summary>
		/// Needed before the run; a null Input throws a NullReferenceException when
		/// EntitiesToCreate is first read.
		/// </summary>
		public CUDContentItemBusinessTransactionInput Input { get; set; }
		public CUDContentItemBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
            EntityList<ContentItem> instances = new EntityList<ContentItem>();
            // Null and empty lists are skipped; 0 creates, 2 updates and 1 delete id give a list
            // of 2 entities and 1 removed id.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                instances.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                instances.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are passed as ids, not entities, and are not echoed into Output.
                instances.RemovedIds.AddRange(Input.EntitiesToDelete);
            }


            ContentItemGenerated.Repository.Save(instances);

            // Built after Save, so a throwing Save leaves Output as it was; in the example above,
            // CreatedEntities stays null and UpdatedEntities has 2 items.
            Output = new CUDContentItemBusinessTransactionOuput();
            // Copy created
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ContentItem>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            // Copy updated
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ContentItem>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		}
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event"; the detail is CreditInfoDetail, or UniqueId as
            // text when that is null, empty or whitespace.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event",
                Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
    }
}
