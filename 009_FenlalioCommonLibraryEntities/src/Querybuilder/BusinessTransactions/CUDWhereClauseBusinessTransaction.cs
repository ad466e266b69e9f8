/*
 * Saves a batch of WhereClause creations, updates and deletions through one repository Save call,
 * then echoes the created and updated entities back. The caller fills Input and runs the
 * transaction. ExecuteInternal builds a single EntityList holding the new and changed entities
 * plus the ids to remove, then sets Output afterwards. CreditQueueManagement reports the run to
 * the credit helper under the transaction name. The concrete class only adds constructors,
 * including one that takes its context from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class CUDWhereClauseBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name CommonLibrary.Querybuilder.CUDWhereClause and marks the run as not
        /// billable.
        /// </summary>
        public CUDWhereClauseBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Querybuilder.CUDWhereClause", applicationInfo, sessionInfo, processInfo, false)
        {
           
           	SetEventInfo();
        }

        public CUDWhereClauseBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public CUDWhereClauseBusinessTransactionInput Input { get; set; }

        public CUDWhereClauseBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Input must be set before this runs, because a null Input fails at the first check. Null
        /// and empty lists are both skipped, so any combination of the three lists may be given.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Created and updated entities go into one list, and deletions travel with it as
            // RemovedIds, so all three reach the repository in a single Save call.
            EntityList<WhereClause> entities = new EntityList<WhereClause>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions are passed only as long ids, never as entities.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            WhereClauseGenerated.Repository.Save(entities);

            Output = new CUDWhereClauseBusinessTransactionOuput();
            // Each output list stays null when its matching input list was null or empty; it is
            // never set to an empty list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<Entities.Querybuilder.WhereClause>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<Entities.Querybuilder.WhereClause>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Reports under the transaction name plus Event, for example
            // CommonLibrary.Querybuilder.CUDWhereClauseEvent with the default name. The detail is
            // CreditInfoDetail when it has non-blank text and the UniqueId string otherwise.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    public class CUDWhereClauseBusinessTransaction : CUDWhereClauseBusinessTransactionGenerated
    {
        public CUDWhereClauseBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
        
        /// <summary>
        /// Runs with the parent's application, session and process info, but keeps the default name
        /// and is not billable.
        /// </summary>
        public CUDWhereClauseBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }
            
        public CUDWhereClauseBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }

    #region CUDWhereClauseBusinessTransactionInput

    public class CUDWhereClauseBusinessTransactionInputGenerated 
	{
		public CustomList<Entities.Querybuilder.WhereClause> EntitiesToCreate { get; set; }
		public CustomList<Entities.Querybuilder.WhereClause> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDWhereClauseBusinessTransactionInput : CUDWhereClauseBusinessTransactionInputGenerated 
	{
    }

    #endregion CUDWhereClauseBusinessTransactionInput

    #region CUDWhereClauseBusinessTransactionOuput

    public class CUDWhereClauseBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<Entities.Querybuilder.WhereClause> CreatedEntities { get; set; }
		public CustomList<Entities.Querybuilder.WhereClause> UpdatedEntities { get; set; }
    }

    public class CUDWhereClauseBusinessTransactionOuput : CUDWhereClauseBusinessTransactionOuputGenerated
    {
    }

    #endregion CUDWhereClauseBusinessTransactionOuput
}
