/*
 * Applies creates, updates and deletes to LovMasterItem records in one business transaction. Input
 * carries two entity lists and one list of ids. ExecuteInternal folds them into a single
 * EntityList whose RemovedIds holds the deletions, then calls the LovMasterItem repository's Save
 * once. Output is rebuilt with copies of the created and updated lists. No CreditQueueManagement
 * override is declared here, so whatever BusinessTransaction does for credits applies unchanged.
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
    /// Carries the execution logic; the concrete subclass below only adds constructors.
    /// </summary>
    public abstract class CUDLovMasterItemBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the default name "CommonLibrary.Common.CUDLovMasterItem" and passes false for
        /// billing.
        /// </summary>
        public CUDLovMasterItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Common.CUDLovMasterItem",applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-supplied name and billing flag straight to the base class.
        /// </summary>
        public CUDLovMasterItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        

        public CUDLovMasterItemBusinessTransactionInput Input
        {
            get;
            set;
        }

        public CUDLovMasterItemBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Expects Input to be set before execution; every branch dereferences it without a check.
        /// Example: 0 creates, 4 updates and no ids give a 4-entity list with no removed ids.
        /// Output then has UpdatedEntities with 4 items, and CreatedEntities is left null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            #region Pre processing manipulation

            #endregion

            #region Core processing

            // Created and updated entities go into the same list, creates first. Each list is
            // added only when it is non-null and non-empty.
            var entitiesToSave = new EntityList<LovMasterItem>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
                entitiesToSave.AddRange(Input.EntitiesToCreate);

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
                entitiesToSave.AddRange(Input.EntitiesToUpdate);

            // Deletions are passed as ids in RemovedIds rather than as loaded entities.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
   
            // One Save call carries all three kinds of change, even when every input list is
            // empty.
            LovMasterItemGenerated.Repository.Save(entitiesToSave);

            #endregion

            #region Post processing

            // A fresh output object is made on each run. Each output list is filled only when its
            // input list had items; otherwise it stays null.
            this.Output = new CUDLovMasterItemBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<LovMasterItem>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<LovMasterItem>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }


         
            #endregion
        }
    }

    public class CUDLovMasterItemBusinessTransaction :CUDLovMasterItemBusinessTransactionGenerated
    {
        public CUDLovMasterItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the info objects from a parent transaction and keeps the default name and billing
        /// flag.
        /// </summary>
        public CUDLovMasterItemBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDLovMasterItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    #region Input

    public class CUDLovMasterItemBusinessTransactionInputGenerated
    {
        public CustomList<LovMasterItem> EntitiesToCreate
        {
            get;
            set;
        }

        public CustomList<LovMasterItem> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Ids to delete; the output does not report them back.
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }

    public class CUDLovMasterItemBusinessTransactionInput : CUDLovMasterItemBusinessTransactionInputGenerated
    {
    }

    #endregion



    #region Output

    /// <summary>
    /// Derives from BusinessTransactionOutput so it can serve as the transaction's result type.
    /// </summary>
    public class CUDLovMasterItemBusinessTransactionOuputGenerated :BusinessTransactionOutput
    {
        public CustomList<LovMasterItem> CreatedEntities
        {
            get;
            set;
        }

        public CustomList<LovMasterItem> UpdatedEntities
        {
            get;
            set;
        }
    }

    public class CUDLovMasterItemBusinessTransactionOuput : CUDLovMasterItemBusinessTransactionOuputGenerated
    {
    }


    #endregion
}
