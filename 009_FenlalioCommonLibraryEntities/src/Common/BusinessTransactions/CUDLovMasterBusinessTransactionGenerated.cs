/*
 * Runs one combined create, update and delete pass over LovMaster records as a business
 * transaction. A caller fills Input with entities to create, entities to update and ids to delete.
 * ExecuteInternal then merges all three into one EntityList and passes it to the LovMaster
 * repository in a single Save call. Output afterwards holds the created and updated entities;
 * deleted ids are not echoed back. CreditQueueManagement reports the run to the event credit
 * helper under the transaction's name.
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
    /// Holds all of the transaction's behaviour; the concrete class below adds only constructors.
    /// </summary>
    public abstract class CUDLovMasterBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Common.CUDLovMaster" and passes false as the billing
        /// flag.
        /// </summary>
        public CUDLovMasterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Common.CUDLovMaster",applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen name and billing flag to the base class unchanged.
        /// </summary>
        public CUDLovMasterBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        

        public CUDLovMasterBusinessTransactionInput Input
        {
            get;
            set;
        }

        public CUDLovMasterBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Input must be assigned before execution, because every step reads its properties
        /// directly. Example: 2 creates, 1 update and ids 5, 8 and 9 to delete give one list of 3
        /// entities plus 3 removed ids, written by one Save call. Output then lists 2 created
        /// entities and 1 updated entity.
        /// </summary>
        protected override void ExecuteInternal()
        {
            #region Pre processing manipulation

            #endregion

            #region Core processing

            // Creates and updates share one list, and a null or empty input list is skipped.
            var entitiesToSave = new EntityList<LovMaster>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
                entitiesToSave.AddRange(Input.EntitiesToCreate);

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
                entitiesToSave.AddRange(Input.EntitiesToUpdate);

            // Deletions travel by id only, through the list's RemovedIds, not as entity objects.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
   
            // Reached even when all three input lists are null or empty, in which case Save
            // receives an empty list.
            LovMasterGenerated.Repository.Save(entitiesToSave);

            #endregion

            #region Post processing

            // Output is replaced on every run. CreatedEntities and UpdatedEntities stay null, not
            // empty, when the matching input list was null or empty.
            this.Output = new CUDLovMasterBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<LovMaster>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<LovMaster>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }


         
            #endregion
        }

        protected override void CreditQueueManagement()
        {
            // Uses Name plus "Event" as the event name. The detail falls back to the UniqueId text
            // when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class CUDLovMasterBusinessTransaction :CUDLovMasterBusinessTransactionGenerated
    {
        public CUDLovMasterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the application, session and process info of an existing transaction, with the
        /// default name and billing flag.
        /// </summary>
        public CUDLovMasterBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDLovMasterBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    #region Input

    public class CUDLovMasterBusinessTransactionInputGenerated
    {
        public CustomList<LovMaster> EntitiesToCreate
        {
            get;
            set;
        }

        public CustomList<LovMaster> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Ids of records to remove; they do not appear anywhere in the output.
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }

    public class CUDLovMasterBusinessTransactionInput : CUDLovMasterBusinessTransactionInputGenerated
    {
    }

    #endregion



    #region Output

    /// <summary>
    /// Extends BusinessTransactionOutput so the result fits the base output type.
    /// </summary>
    public class CUDLovMasterBusinessTransactionOuputGenerated :BusinessTransactionOutput
    {
        public CustomList<LovMaster> CreatedEntities
        {
            get;
            set;
        }

        public CustomList<LovMaster> UpdatedEntities
        {
            get;
            set;
        }
    }

    public class CUDLovMasterBusinessTransactionOuput : CUDLovMasterBusinessTransactionOuputGenerated
    {
    }


    #endregion
}
