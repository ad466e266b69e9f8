/*
 * Saves creates, updates and deletes of QueryParameter entities in one repository call, then
 * reports back the created and updated ones. A caller sets Input, and ExecuteInternal does the
 * work. It merges creates and updates into one EntityList, queues delete ids in that list's
 * RemovedIds, calls QueryParameterGenerated.Repository.Save once, and only then builds Output.
 * CreditQueueManagement files a credit event named after the transaction. The Generated classes
 * carry the logic, and the plain subclasses add constructors or nothing.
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
    public abstract class CUDQueryParameterBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public CUDQueryParameterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.CUDQueryParameter", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDQueryParameterBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Must be set before the transaction runs. ExecuteInternal reads it with no null check, so
        /// a null Input throws NullReferenceException.
        /// </summary>
        public CUDQueryParameterBusinessTransactionInput Input
        {
            get;
            set;
        }
        /// <summary>
        /// Replaced by a new object on each run, but only after Save returns. If Save throws, it
        /// keeps whatever value it had before.
        /// </summary>
        public CUDQueryParameterBusinessTransactionOuput Output
        {
            get;
            set;
        }

        #endregion
        #region Methods 
        
        protected override void ExecuteInternal()
        {
            // Creates and updates share this one list with nothing marking which is which, so the
            // repository receives both in the same Save.
            EntityList<QueryParameter> entities = new EntityList<QueryParameter>();

            // A null list and an empty list are treated alike and skipped, so any of the three
            // inputs may be left unset.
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
                // Deletes travel only as long ids in RemovedIds, not as entities. For example,
                // EntitiesToDelete {7, 9} adds two ids beside the entities added above.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            QueryParameterGenerated.Repository.Save(entities);

            //  Output Mapping
            this.Output = new CUDQueryParameterBusinessTransactionOuput();

            // Each Output list is a new list filled from its input list. A null or empty input
            // leaves the matching Output list null rather than empty. Example: 2 creates, 0
            // updates and 3 deletes give CreatedEntities with 2 items, UpdatedEntities null, and
            // no record of the 3 deleted ids.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<QueryParameter>();
                this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);

            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<QueryParameter>();
                this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);

            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name + "Event". The detail is CreditInfoDetail, or UniqueId as
            // text when CreditInfoDetail is null, empty or only whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                    this.GetCompanyCode(),
                                                    this.GetUserCode(),
                                                    Name + "Event",
                                                    Name,
                                                    String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    public class CUDQueryParameterBusinessTransaction: CUDQueryParameterBusinessTransactionGenerated
    {
        #region Constructors
        public CUDQueryParameterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under another transaction's ApplicationInfo, SessionInfo and ProcessInfo, always
        /// with the fixed default name and not billable. A null parent throws
        /// NullReferenceException.
        /// </summary>
        public CUDQueryParameterBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDQueryParameterBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }

    public class CUDQueryParameterBusinessTransactionInputGenerated
    {
        public CustomList<QueryParameter> EntitiesToCreate
        {
            get;
            set;
        }
        public CustomList<QueryParameter> EntitiesToUpdate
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

    public class CUDQueryParameterBusinessTransactionInput : CUDQueryParameterBusinessTransactionInputGenerated
    {
    }


    public class CUDQueryParameterBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<QueryParameter> CreatedEntities
        {
            get;
            set;
        }
        public CustomList<QueryParameter> UpdatedEntities
        {
            get;
            set;
        }


    }

    public class CUDQueryParameterBusinessTransactionOuput : CUDQueryParameterBusinessTransactionOuputGenerated
    {
    }
}
