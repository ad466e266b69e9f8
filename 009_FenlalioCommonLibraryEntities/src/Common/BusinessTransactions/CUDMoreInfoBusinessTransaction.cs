/*
 * Saves a caller-supplied batch of MoreInfo creations, updates and deletions with one repository
 * call and reports which entities were created and updated. The caller assigns Input and runs the
 * transaction. ExecuteInternal merges creations and updates into one EntityList, queues deletion
 * ids in its RemovedIds, calls Save, and only then builds Output. The abstract class holds this
 * logic and the credit hook, while the concrete class adds constructors, including one that takes
 * its context from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDMoreInfoBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to "CommonLibrary.Common.CUDMoreInfo" and the billable flag to false; the
        /// other constructor lets the caller choose both.
        /// </summary>
        public CUDMoreInfoBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("CommonLibrary.Common.CUDMoreInfo", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDMoreInfoBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Must be set before the transaction runs, as ExecuteInternal reads it without a null
        /// check.
        /// </summary>
        public CUDMoreInfoBusinessTransactionInput Input { get; set; }
        public CUDMoreInfoBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Example: 2 to create, 1 to update and ids 7 and 9 to delete give toSave 3 entities with
        /// RemovedIds [7, 9], and an Output with 2 created and 1 updated entries.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<MoreInfo> toSave = new EntityList<MoreInfo>();
            
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                toSave.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                toSave.AddRange(Input.EntitiesToUpdate);
            }
            
            if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            MoreInfoGenerated.Repository.Save(toSave);
            
            Output = new CUDMoreInfoBusinessTransactionOuput();
            
            // Output lists stay null, not empty, when the matching input list is null or empty,
            // and deletions are never echoed.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                Output.CreatedEntities = new CustomList<MoreInfo>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<MoreInfo>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
            
        }

        /// <summary>
        /// The event name is Name plus "Event". The detail falls back to UniqueId's text when
        /// CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                    Name + "Event",
                    Name,
                    string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }

    }

    public class CUDMoreInfoBusinessTransaction : CUDMoreInfoBusinessTransactionGenerated
    {
        public CUDMoreInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the default name with the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo.
        /// </summary>
        public CUDMoreInfoBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDMoreInfoBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class CUDMoreInfoBusinessTransactionInputGenerated
    {
        public CustomList<MoreInfo> EntitiesToCreate { get; set; }

        public CustomList<MoreInfo> EntitiesToUpdate { get; set; }


        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDMoreInfoBusinessTransactionInput : CUDMoreInfoBusinessTransactionInputGenerated
    {
    }

    public class CUDMoreInfoBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MoreInfo> CreatedEntities { get; set; }
        public CustomList<MoreInfo> UpdatedEntities { get; set; }
    }

    public class CUDMoreInfoBusinessTransactionOuput : CUDMoreInfoBusinessTransactionOuputGenerated
    {
    }
}
