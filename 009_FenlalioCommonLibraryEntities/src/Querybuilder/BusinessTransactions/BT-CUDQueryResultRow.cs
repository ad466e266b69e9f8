/*
 * Persists a batch of QueryResultRow changes, covering creates, updates and deletes by id, with
 * one call to QueryResultRowGenerated.Repository.Save. ExecuteInternal reads the caller's Input
 * and combines creates and updates into a single EntityList. It puts delete ids in RemovedIds and
 * saves once, then sets Output to the created and updated entities. CreditQueueManagement records
 * a credit event under the transaction's name.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class CUDQueryResultRowBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public CUDQueryResultRowBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.CUDQueryResultRow", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDQueryResultRowBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Properties

        /// <summary>
        /// A precondition for running. ExecuteInternal accesses it without a null check, so leaving
        /// it null throws NullReferenceException.
        /// </summary>
        public CUDQueryResultRowBusinessTransactionInput Input
        {
            get;
            set;
        }
        /// <summary>
        /// Assigned a new object each run once Save has returned. When Save throws, it keeps its
        /// earlier value.
        /// </summary>
        public CUDQueryResultRowBusinessTransactionOuput Output
        {
            get;
            set;
        }

        #endregion
        #region Methods 
        
        protected override void ExecuteInternal()
        {
            // Creates and updates are merged into this list, so a single Save handles both, and
            // nothing here distinguishes them.
            EntityList<QueryResultRow> entities = new EntityList<QueryResultRow>();

            // Null and empty lists are both skipped, so the caller may omit any of the three
            // inputs.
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
                // Only ids are needed for deletion, and they are queued in RemovedIds. For
                // example, EntitiesToDelete {12} adds one id alongside the entities above.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            QueryResultRowGenerated.Repository.Save(entities);

            //  Output Mapping
            this.Output = new CUDQueryResultRowBusinessTransactionOuput();

            // Each Output list is new and filled from its input list. Null or empty input leaves
            // it null. Example: 1 create, 1 update and 0 deletes give one item in each Output
            // list; deleted ids never appear in Output.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<QueryResultRow>();
                this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);

            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<QueryResultRow>();
                this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);

            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name + "Event". CreditInfoDetail is the detail unless it is null,
            // empty or whitespace, when UniqueId converted to text is used.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                    this.GetCompanyCode(),
                                                    this.GetUserCode(),
                                                    Name + "Event",
                                                    Name,
                                                    String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    public class CUDQueryResultRowBusinessTransaction: CUDQueryResultRowBusinessTransactionGenerated
    {
        #region Constructors
        public CUDQueryResultRowBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo, always with the
        /// default name and not billable. A null parent throws NullReferenceException.
        /// </summary>
        public CUDQueryResultRowBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDQueryResultRowBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }

    /// <summary>
    /// Request shape: entities to create, entities to update, and long ids to delete. Any of them
    /// may be null.
    /// </summary>
    public class CUDQueryResultRowBusinessTransactionInputGenerated
    {
        public CustomList<QueryResultRow> EntitiesToCreate
        {
            get;
            set;
        }
        public CustomList<QueryResultRow> EntitiesToUpdate
        {
            get;
            set;
        }
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }

    }

    public class CUDQueryResultRowBusinessTransactionInput : CUDQueryResultRowBusinessTransactionInputGenerated
    {
    }


    public class CUDQueryResultRowBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<QueryResultRow> CreatedEntities
        {
            get;
            set;
        }
        public CustomList<QueryResultRow> UpdatedEntities
        {
            get;
            set;
        }


    }

    public class CUDQueryResultRowBusinessTransactionOuput : CUDQueryResultRowBusinessTransactionOuputGenerated
    {
    }
}
