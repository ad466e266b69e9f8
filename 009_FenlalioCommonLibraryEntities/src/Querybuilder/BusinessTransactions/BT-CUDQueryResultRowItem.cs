/*
 * Applies creates, updates and id-based deletes of QueryResultRowItem entities in one
 * QueryResultRowItemGenerated.Repository.Save call. With Input set by the caller, ExecuteInternal
 * merges creates and updates into one EntityList and adds delete ids to its RemovedIds. It saves
 * the list and afterwards builds Output holding the created and updated entities.
 * CreditQueueManagement sends a credit event named after the transaction.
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
    public abstract class CUDQueryResultRowItemBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// The default constructor fixes the name
        /// "CommonLibrary.Querybuilder.CUDQueryResultRowItem" and passes false for isBillable.
        /// </summary>
        public CUDQueryResultRowItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.CUDQueryResultRowItem", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDQueryResultRowItemBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Must be non-null before execution. ExecuteInternal reads its lists directly, so a null
        /// Input throws NullReferenceException.
        /// </summary>
        public CUDQueryResultRowItemBusinessTransactionInput Input
        {
            get;
            set;
        }
        /// <summary>
        /// Rebuilt as a new object on every run, after Save. A Save that throws leaves it as it
        /// was.
        /// </summary>
        public CUDQueryResultRowItemBusinessTransactionOuput Output
        {
            get;
            set;
        }

        #endregion
        #region Methods 
        
        protected override void ExecuteInternal()
        {
            // One list takes both creates and updates, with no flag separating them, so the
            // repository sees both in a single Save.
            EntityList<QueryResultRowItem> entities = new EntityList<QueryResultRowItem>();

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
                // Deletes are given as long ids through RemovedIds. Like the other inputs, a null
                // or empty list is simply skipped.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // One save for every change. An exception here stops the method before Output is
            // touched.
            QueryResultRowItemGenerated.Repository.Save(entities);

            //  Output Mapping
            this.Output = new CUDQueryResultRowItemBusinessTransactionOuput();

            // Output lists exist only for non-empty inputs, otherwise they stay null. Example: 3
            // creates, 2 updates and 5 deletes give CreatedEntities with 3 items and
            // UpdatedEntities with 2, while the 5 deleted ids are not reported.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<QueryResultRowItem>();
                this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);

            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<QueryResultRowItem>();
                this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);

            }
        }

        protected override void CreditQueueManagement()
        {
            // The helper gets the company and user codes, Name + "Event", and Name. The detail
            // falls back to UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                    this.GetCompanyCode(),
                                                    this.GetUserCode(),
                                                    Name + "Event",
                                                    Name,
                                                    String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    public class CUDQueryResultRowItemBusinessTransaction: CUDQueryResultRowItemBusinessTransactionGenerated
    {
        #region Constructors
        public CUDQueryResultRowItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Borrows the parent's ApplicationInfo, SessionInfo and ProcessInfo and always runs under
        /// the default name, not billable. A null parent throws NullReferenceException.
        /// </summary>
        public CUDQueryResultRowItemBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDQueryResultRowItemBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }

    public class CUDQueryResultRowItemBusinessTransactionInputGenerated
    {
        public CustomList<QueryResultRowItem> EntitiesToCreate
        {
            get;
            set;
        }
        public CustomList<QueryResultRowItem> EntitiesToUpdate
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

    public class CUDQueryResultRowItemBusinessTransactionInput : CUDQueryResultRowItemBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// Reports only created and updated entities; there is no member for deleted ids.
    /// </summary>
    public class CUDQueryResultRowItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<QueryResultRowItem> CreatedEntities
        {
            get;
            set;
        }
        public CustomList<QueryResultRowItem> UpdatedEntities
        {
            get;
            set;
        }


    }

    public class CUDQueryResultRowItemBusinessTransactionOuput : CUDQueryResultRowItemBusinessTransactionOuputGenerated
    {
    }
}
