/*
 * Saves a batch of SelectedColumn creates, updates and deletes through one
 * SelectedColumnGenerated.Repository.Save call. ExecuteInternal takes the caller's Input and puts
 * creates and updates together in an EntityList, with delete ids in RemovedIds. It saves them,
 * then fills a new Output with the created and updated entities. CreditQueueManagement logs a
 * credit event under the transaction's name.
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
    public abstract class CUDSelectedColumnBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public CUDSelectedColumnBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.CUDSelectedColumn", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDSelectedColumnBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Needs to be set before the transaction runs. It is read with no null check, so a null
        /// value throws NullReferenceException.
        /// </summary>
        public CUDSelectedColumnBusinessTransactionInput Input
        {
            get;
            set;
        }
        /// <summary>
        /// Set to a fresh object only after Save completes. If Save throws, the previous Output
        /// stays in place.
        /// </summary>
        public CUDSelectedColumnBusinessTransactionOuput Output
        {
            get;
            set;
        }

        #endregion
        #region Methods 
        
        protected override void ExecuteInternal()
        {
            // Creates and updates are combined here without being marked apart, and the repository
            // receives them in one Save.
            EntityList<SelectedColumn> entities = new EntityList<SelectedColumn>();

            // Null and empty lists are both skipped, so any of the three inputs can be left out.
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
                // Deletion needs only ids, which go into RemovedIds. For example, EntitiesToDelete
                // {4, 8, 15} queues three ids beside the entities above.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            SelectedColumnGenerated.Repository.Save(entities);

            //  Output Mapping
            this.Output = new CUDSelectedColumnBusinessTransactionOuput();

            // Each Output list is a new list copied from its input list, and stays null when that
            // input is null or empty. Example: 0 creates, 0 updates and 2 deletes leave both
            // Output lists null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<SelectedColumn>();
                this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);

            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<SelectedColumn>();
                this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);

            }
        }

        protected override void CreditQueueManagement()
        {
            // Name + "Event" is the event name. The detail is CreditInfoDetail, or UniqueId as
            // text when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                    this.GetCompanyCode(),
                                                    this.GetUserCode(),
                                                    Name + "Event",
                                                    Name,
                                                    String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion
    }

    public class CUDSelectedColumnBusinessTransaction: CUDSelectedColumnBusinessTransactionGenerated
    {
        #region Constructors
        public CUDSelectedColumnBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent, always with the
        /// default name and not billable. A null parent throws NullReferenceException.
        /// </summary>
        public CUDSelectedColumnBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDSelectedColumnBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }

    public class CUDSelectedColumnBusinessTransactionInputGenerated
    {
        public CustomList<SelectedColumn> EntitiesToCreate
        {
            get;
            set;
        }
        public CustomList<SelectedColumn> EntitiesToUpdate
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

    public class CUDSelectedColumnBusinessTransactionInput : CUDSelectedColumnBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// Result shape: created and updated entities only, with nothing recorded for deletions.
    /// </summary>
    public class CUDSelectedColumnBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<SelectedColumn> CreatedEntities
        {
            get;
            set;
        }
        public CustomList<SelectedColumn> UpdatedEntities
        {
            get;
            set;
        }


    }

    public class CUDSelectedColumnBusinessTransactionOuput : CUDSelectedColumnBusinessTransactionOuputGenerated
    {
    }
}
