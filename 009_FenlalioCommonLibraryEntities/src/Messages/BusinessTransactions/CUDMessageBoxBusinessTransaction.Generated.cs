/*
 * Saves a batch of MessageBox changes with one repository Save call and reports what was saved.
 * ExecuteInternal merges the create and update lists into one EntityList, puts the delete ids in
 * its RemovedIds, calls Save, and then builds a new Output from the input lists.
 * CreditQueueManagement raises a credit event for the run. Input must be set before execution; any
 * of its lists may be null or empty and is then skipped.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class CUDMessageBoxBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Sets the transaction name to "CommonLibrary.Messages.CUDMessageBox" and passes
        /// isBillable as false; the second constructor lets the caller choose both.
        /// </summary>
        public CUDMessageBoxBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
			: base("CommonLibrary.Messages.CUDMessageBox", applicationInfo, sessionInfo, processInfo, false) 
		{ 
			SetEventInfo();
		}

		public CUDMessageBoxBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}

        public CUDMessageBoxBusinessTransactionInput Input { get; set; }
        public CUDMessageBoxBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
			// Created and updated entities share this one list, so the single Save receives every
			// entity and every deletion together. Nothing here marks which entities are new.
			var newOrUpdate = new EntityList<MessageBox>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				newOrUpdate.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				newOrUpdate.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletions are passed only as ids. Example: two creates, one update and ids 5 and
				// 7 give a list of three entities, with 5 and 7 in RemovedIds.
				newOrUpdate.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			MessageBox.Repository.Save(newOrUpdate);
			
			// Output is replaced only after Save returns, so if Save throws, the previous Output
			// is kept. A null or empty input list leaves the matching output list null, and
			// deleted ids are not returned.
			Output = new CUDMessageBoxBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<MessageBox>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
			    Output.UpdatedEntities = new CustomList<MessageBox>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }

        protected override void CreditQueueManagement()
        {
            // Raises the event named Name plus "Event". When CreditInfoDetail is null, empty or
            // whitespace, the transaction's UniqueId text is sent as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                                                                       GetUserCode(), Name + "Event", Name,
                                                                       string.IsNullOrWhiteSpace(CreditInfoDetail)
                                                                           ? UniqueId.ToString()
                                                                           : CreditInfoDetail);
        }
	}
}
