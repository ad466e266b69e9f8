/*  Do not change file name nor location!
 *  This code is generated!
 *  In order to change it's content or extend this partial class, operation must be executed from Template BusinessTransactionPackageCodeGenerationForUpdatedEntity. To regenerate it, run again Template BusinessTransactionPackageCodeGenerationForUpdatedEntity
 * */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions {
    /// <summary>
    /// Class BusinessTransactionGenerated
    /// </summary>
    public abstract class CUDBatchInputProcessParameterBusinessTransactionGenerated : BusinessTransaction 
    {
        /// <summary>
        /// Fixes the transaction name to "CommonLibrary.Batchinput.CUDBatchInputProcessParameter"
        /// and passes false for billable; that name later feeds the credit event name.
        /// </summary>
        public CUDBatchInputProcessParameterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.CUDBatchInputProcessParameter", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets the caller choose both the transaction name and whether it is billable.
        /// </summary>
        public CUDBatchInputProcessParameterBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Required before execution: ExecuteInternal dereferences Input directly, so a null Input
        /// throws.
        /// </summary>
        public CUDBatchInputProcessParameterBusinessTransactionInput Input { get; set; }

        public CUDBatchInputProcessParameterBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// ExecuteInternal
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Collects every change in one EntityList: creates and updates as entities, deletes as
            // ids in RemovedIds. The repository then receives them in a single Save.
            var listToSave = new EntityList<BatchInputProcessParameter>();

            // Null and empty lists are treated alike and skipped.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                listToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                listToSave.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Ids only, no entities. Example: 1 create, 0 updates and ids 7 and 9 give a list
                // with 1 entity and RemovedIds holding 7 and 9.
                listToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // Called even when nothing was supplied, with an empty list. Output is built only
            // after this returns, so a failing Save leaves Output unchanged.
            BatchInputProcessParameterGenerated.Repository.Save(listToSave);
     
            // Replaced on every run. Deleted ids are not echoed back in it.
            this.Output = new CUDBatchInputProcessParameterBusinessTransactionOuput();
            
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // Left null when EntitiesToCreate is null or empty, so readers of Output must
                // check for null.
                this.Output.CreatedEntities = new CustomList<BatchInputProcessParameter>();
                this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Same rule as for created entities: null unless updates were given.
                this.Output.UpdatedEntities = new CustomList<BatchInputProcessParameter>();
                this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Credits the queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The detail text falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace. The event name is the transaction name with "Event" appended.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
