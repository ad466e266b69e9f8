/*
 * Saves a batch of ReferenceDataVersion creates, updates and deletes through one repository call,
 * then reports what was created and updated. ExecuteInternal reads Input, which must be assigned
 * before the transaction runs, and replaces Output on each run. The constructors pass the context
 * on to BusinessTransaction. By default they use the name
 * ReferenceData.Core.CUDReferenceDataVersion and mark the transaction as not billable.
 * CreditQueueManagement hands the shared credit helper an event built from the transaction name.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Description for the Business Transaction.
    /// </summary>
    public abstract class CUDReferenceDataVersionBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors .................................................
        /// <summary>
        /// CUDReferenceDataVersionBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CUDReferenceDataVersionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("ReferenceData.Core.CUDReferenceDataVersion", applicationInfo, sessionInfo, processInfo, false)
        {
           // Runs after the base constructor has taken the fixed name and the false billing flag.
           SetEventInfo();
        }
        
        /// <summary>
        /// CUDReferenceDataVersionBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="btName">Business Transaction name</param>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CUDReferenceDataVersionBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) :
                 base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billing flag come unchanged from the caller, so the same save logic can
            // run under another name.
            SetEventInfo();
        }
        #endregion
        #region Properties ....................................................
        /// <summary>
        /// Gets or sets the business transaction input.
        /// </summary>
        /// <value>The Business Transaction input.</value>
        public CUDReferenceDataVersionBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Gets or sets the business transaction output.
        /// </summary>
        /// <value>The Business Transaction output.</value>
        public CUDReferenceDataVersionBusinessTransactionOuput Output { get; set; }       
       #endregion .............................................................
        #region Methods .......................................................
        /// <summary>
        /// Executes the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates share one list so that a single Save call persists them together
            // with the deletions.
            EntityList<ReferenceDataVersion> entitiesToSave = new EntityList<ReferenceDataVersion>(); 
            // A null or empty list is skipped, so any of the three inputs may be left unset.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }
            
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions arrive only as long ids and reach Save through RemovedIds, not as
                // entities. For example, ids 7 and 9 add no entities but are sent in the same
                // call.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // Save still runs when all three inputs are null or empty, and it receives an empty
            // list.
            ReferenceDataVersion.Repository.Save(entitiesToSave);
            
            // Output is built only after Save returns, so if Save throws, Output keeps whatever it
            // held before.
            Output = new CUDReferenceDataVersionBusinessTransactionOuput();
            
            // An output list stays null, not empty, when its input list was null or empty. Deleted
            // ids get no output list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ReferenceDataVersion>(); 
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ReferenceDataVersion>(); 
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by "Event". If CreditInfoDetail is null, empty or
            // whitespace, UniqueId as text is sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion        
    }
}
