/*
 * Saves creations, updates and deletions of MetaUserAction records together as one business
 * transaction. Input provides two entity lists and one id list. ExecuteInternal combines them into
 * one EntityList, placing the ids in RemovedIds, and calls the MetaUserAction repository's Save
 * once. Output reports back the created and updated entities only. CreditQueueManagement forwards
 * a credit event built from the transaction's name and detail to the shared helper.
 */
#region Usings

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

#endregion 



// ReSharper disable InconsistentNaming


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    #region Description

    #endregion
    /// <summary>
    /// Contains the transaction logic; the concrete subclass contributes only constructors.
    /// </summary>
    public abstract class CUDMetaUserActionBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults the name to "CommonLibrary.Common.CUDMetaUserAction" and passes false for
        /// billing.
        /// </summary>
        public CUDMetaUserActionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Common.CUDMetaUserAction",applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards a custom name and billing flag to the base class as given.
        /// </summary>
        public CUDMetaUserActionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        

        public CUDMetaUserActionBusinessTransactionInput Input
        {
            get;
            set;
        }

        public CUDMetaUserActionBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Reads Input without a null check, so it must be assigned first. Example: 1 create, 2
        /// updates and id 7 to delete produce a 3-entity list with 1 removed id in a single Save.
        /// Output then has 1 created entity and 2 updated entities.
        /// </summary>
        protected override void ExecuteInternal()
        {
            #region Pre processing manipulation

            #endregion

            #region Core processing

            // The create and update lists merge here, creates first. Null or empty lists are
            // skipped rather than added.
            var entitiesToSave = new EntityList<MetaUserAction>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
                entitiesToSave.AddRange(Input.EntitiesToCreate);

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
                entitiesToSave.AddRange(Input.EntitiesToUpdate);

            // Removals are expressed as ids in RemovedIds, not as entity instances.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
   
            // This single call writes all changes, and it runs even when the combined list is
            // empty.
            MetaUserActionGenerated.Repository.Save(entitiesToSave);

            #endregion

            #region Post processing

            // A new output replaces any previous one. Its lists are set only for non-empty inputs
            // and are otherwise left null.
            this.Output = new CUDMetaUserActionBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<MetaUserAction>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<MetaUserAction>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }


         
            #endregion
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail falls back to UniqueId as a string
            // when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class CUDMetaUserActionBusinessTransaction :CUDMetaUserActionBusinessTransactionGenerated
    {
        public CUDMetaUserActionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits application, session and process info from a parent transaction and uses the
        /// default name and billing flag.
        /// </summary>
        public CUDMetaUserActionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDMetaUserActionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    #region Input

    public class CUDMetaUserActionBusinessTransactionInputGenerated
    {
        public CustomList<MetaUserAction> EntitiesToCreate
        {
            get;
            set;
        }

        public CustomList<MetaUserAction> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Ids of records to delete; these are not echoed in the output.
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }

    public class CUDMetaUserActionBusinessTransactionInput : CUDMetaUserActionBusinessTransactionInputGenerated
    {
    }

    #endregion



    #region Output

    /// <summary>
    /// Based on BusinessTransactionOutput so it can act as this transaction's result.
    /// </summary>
    public class CUDMetaUserActionBusinessTransactionOuputGenerated :BusinessTransactionOutput
    {
        public CustomList<MetaUserAction> CreatedEntities
        {
            get;
            set;
        }

        public CustomList<MetaUserAction> UpdatedEntities
        {
            get;
            set;
        }
    }

    public class CUDMetaUserActionBusinessTransactionOuput : CUDMetaUserActionBusinessTransactionOuputGenerated
    {
    }


    #endregion
}
