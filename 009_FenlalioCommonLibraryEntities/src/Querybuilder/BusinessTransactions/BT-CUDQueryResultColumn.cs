/*
 * Applies a batch of creates, updates and deletes to QueryResultColumn entities through a single
 * QueryResultColumnGenerated.Repository.Save call. The caller fills Input with entity lists and
 * delete ids. ExecuteInternal gathers them into one EntityList, with the ids in RemovedIds, and
 * saves it. It then builds a fresh Output that echoes the created and updated entities.
 * CreditQueueManagement reports the run to the credit helper under the transaction's name.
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
    public abstract class CUDQueryResultColumnBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// With no btName the transaction takes this fixed name and passes false for isBillable.
        /// The parent-based constructor below always ends up here.
        /// </summary>
        public CUDQueryResultColumnBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.CUDQueryResultColumn", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDQueryResultColumnBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Has to be assigned before execution, since ExecuteInternal dereferences it at once and a
        /// null value throws NullReferenceException.
        /// </summary>
        public CUDQueryResultColumnBusinessTransactionInput Input
        {
            get;
            set;
        }
        /// <summary>
        /// Set only after Save succeeds, to a new object each run. A failed Save leaves the
        /// previous value untouched.
        /// </summary>
        public CUDQueryResultColumnBusinessTransactionOuput Output
        {
            get;
            set;
        }

        #endregion
        #region Methods 
        
        protected override void ExecuteInternal()
        {
            // Both creates and updates are added here without any marker between them, and the
            // repository gets them in one Save.
            EntityList<QueryResultColumn> entities = new EntityList<QueryResultColumn>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToUpdate);
            }
            
            // Delete requests are ids, not entities, and go into RemovedIds. Null or empty lists
            // are skipped here just as above, so each input is optional.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // All three kinds of change reach the repository together. If this throws, the Output
            // mapping below never runs.
            QueryResultColumnGenerated.Repository.Save(entities);

            //  Output Mapping
            this.Output = new CUDQueryResultColumnBusinessTransactionOuput();

            // Output lists are built only for non-empty inputs, so an absent input shows as null.
            // Example: 0 creates, 4 updates and 1 delete give CreatedEntities null,
            // UpdatedEntities with 4 items, and no deleted ids anywhere in Output.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<QueryResultColumn>();
                this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);

            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<QueryResultColumn>();
                this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);

            }
        }

        protected override void CreditQueueManagement()
        {
            // Passes the company and user codes, Name + "Event" as the event name, and Name. When
            // CreditInfoDetail is null, empty or whitespace, the UniqueId text is used as detail
            // instead.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                    this.GetCompanyCode(),
                                                    this.GetUserCode(),
                                                    Name + "Event",
                                                    Name,
                                                    String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    public class CUDQueryResultColumnBusinessTransaction: CUDQueryResultColumnBusinessTransactionGenerated
    {
        #region Constructors
        public CUDQueryResultColumnBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits the parent's ApplicationInfo, SessionInfo and ProcessInfo, with the default
        /// name and no billing. A null parent throws NullReferenceException.
        /// </summary>
        public CUDQueryResultColumnBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDQueryResultColumnBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }

    public class CUDQueryResultColumnBusinessTransactionInputGenerated
    {
        public CustomList<QueryResultColumn> EntitiesToCreate
        {
            get;
            set;
        }
        public CustomList<QueryResultColumn> EntitiesToUpdate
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

    public class CUDQueryResultColumnBusinessTransactionInput : CUDQueryResultColumnBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// Carries only created and updated entities; deletions have no counterpart in this result.
    /// </summary>
    public class CUDQueryResultColumnBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<QueryResultColumn> CreatedEntities
        {
            get;
            set;
        }
        public CustomList<QueryResultColumn> UpdatedEntities
        {
            get;
            set;
        }


    }

    public class CUDQueryResultColumnBusinessTransactionOuput : CUDQueryResultColumnBusinessTransactionOuputGenerated
    {
    }
}
