/*
 * Writes a batch of Message changes through one repository Save and reports the saved entities.
 * ExecuteInternal joins the create and update lists into an EntityList, adds delete ids to
 * RemovedIds, calls Message.Repository.Save, then builds Output from the input lists.
 * CreditQueueManagement raises the credit event afterwards. Input must be set before the run; null
 * or empty lists in it are skipped.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class CUDMessageBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Messages.CUDMessage" and passes false for isBillable;
        /// the other constructor accepts both as arguments.
        /// </summary>
        public CUDMessageBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
			: base("CommonLibrary.Messages.CUDMessage", applicationInfo, sessionInfo, processInfo, false) 
		{ 
			SetEventInfo();
		}

		public CUDMessageBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			SetEventInfo();
		}

        public CUDMessageBusinessTransactionInput Input { get; set; }
        public CUDMessageBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
			// New and changed messages go into one list, so the single Save sees all of them along
			// with the deletions. Nothing marks which entries are inserts.
			var newOrUpdate = new EntityList<Message>();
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
				// Removed messages are given by id only. Example: three creates and ids 2 and 4
				// give three entities, with 2 and 4 in RemovedIds.
				newOrUpdate.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			Message.Repository.Save(newOrUpdate);
			
			// Output is created only after Save succeeds, so if Save fails, the prior Output
			// remains. Empty or null inputs leave the matching output list null.
			Output = new CUDMessageBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<Message>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
			    Output.UpdatedEntities = new CustomList<Message>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }

        protected override void CreditQueueManagement()
        {
            // Sends the event named Name plus "Event". If CreditInfoDetail is null, empty or
            // whitespace, the detail falls back to UniqueId's text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                                                                       GetUserCode(), Name + "Event", Name,
                                                                       string.IsNullOrWhiteSpace(CreditInfoDetail)
                                                                           ? UniqueId.ToString()
                                                                           : CreditInfoDetail);
        }
	}
}
