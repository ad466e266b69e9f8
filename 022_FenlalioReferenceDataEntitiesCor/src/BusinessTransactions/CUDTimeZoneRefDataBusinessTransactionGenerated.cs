/*
 * Saves a batch of TimeZoneRefData creates, updates and deletes with a single repository Save,
 * then reports the created and updated entities. Input must be set before ExecuteInternal runs,
 * and each run replaces Output. By default the constructors register the name
 * ReferenceData.Core.CUDTimeZoneRefData with billing off, and they can forward a caller's name and
 * flag instead. CreditQueueManagement passes a credit event derived from the transaction name to
 * the shared helper.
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
    public abstract class CUDTimeZoneRefDataBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors .................................................
        /// <summary>
        /// CUDTimeZoneRefDataBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CUDTimeZoneRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("ReferenceData.Core.CUDTimeZoneRefData", applicationInfo, sessionInfo, processInfo, false)
        {
           // Called once the base has received the fixed name and the non-billable flag.
           SetEventInfo();
        }
        
        /// <summary>
        /// CUDTimeZoneRefDataBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="btName">Business Transaction name</param>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CUDTimeZoneRefDataBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) :
                 base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Uses the caller's name and billing flag in place of the defaults.
            SetEventInfo();
        }
        #endregion
        #region Properties ....................................................
        /// <summary>
        /// Gets or sets the business transaction input.
        /// </summary>
        /// <value>The Business Transaction input.</value>
        public CUDTimeZoneRefDataBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Gets or sets the business transaction output.
        /// </summary>
        /// <value>The Business Transaction output.</value>
        public CUDTimeZoneRefDataBusinessTransactionOuput Output { get; set; }       
       #endregion .............................................................
        #region Methods .......................................................
        /// <summary>
        /// Executes the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // One list gathers creates and updates so that a single Save carries them along with
            // the deletions.
            EntityList<TimeZoneRefData> entitiesToSave = new EntityList<TimeZoneRefData>(); 
            // A null or empty input list is skipped, so callers may set any subset of the three.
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
                // Deletions are long ids placed in RemovedIds, not entities. For example, deleting
                // ids 3 and 5 adds no entities to the list.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // Save is called even when nothing was supplied, and it then gets an empty list.
            TimeZoneRefData.Repository.Save(entitiesToSave);
            
            // Output is replaced only after Save returns, so if Save throws, the earlier Output is
            // left in place.
            Output = new CUDTimeZoneRefDataBusinessTransactionOuput();
            
            // Output lists remain null when the matching input was null or empty, and deletions
            // have no output list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<TimeZoneRefData>(); 
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<TimeZoneRefData>(); 
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". A null, empty or whitespace CreditInfoDetail
            // falls back to UniqueId as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion        
    }
}
