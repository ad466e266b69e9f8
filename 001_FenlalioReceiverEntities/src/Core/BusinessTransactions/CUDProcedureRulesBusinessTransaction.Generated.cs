/*
 * Stores a batch of ProcedureRules creates, updates and deletes with one repository save, then
 * exposes the created and updated entities through Output. ExecuteInternal depends on Input being
 * assigned. It merges the create and update lists into one EntityList, puts the delete ids in
 * RemovedIds, saves, and then fills Output. CreditQueueManagement records credit for the run's
 * company and user.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Abstract, so instances come from a derived class such as
    /// CUDProcedureRulesBusinessTransaction.
    /// </summary>
    public abstract class CUDProcedureRulesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "FenlalioReceiver.Core.CUDProcedureRules" and passes false for
        /// isBillable, so this path is not billable.
        /// </summary>
        public CUDProcedureRulesBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
         : base("FenlalioReceiver.Core.CUDProcedureRules", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// The name and billing flag come from the caller instead of the fixed values used by the
        /// other constructor.
        /// </summary>
        public CUDProcedureRulesBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Read by ExecuteInternal without a null check, so a null Input makes the run throw before
        /// anything is saved.
        /// </summary>
        public CUDProcedureRulesBusinessTransactionInput Input
        { get; set; }

        public CUDProcedureRulesBusinessTransactionOuput Output
        { get; set; }

        protected override void ExecuteInternal()
        {
            // Both create and update entities land in this list. Example: 3 new and 0 changed
            // rules plus 2 delete ids yield 3 entities and 2 removed ids in one Save.
            var procedureRulesBuilder = new Fenlalio.CommonLibrary.Entities.EntityList<ProcedureRules>();

            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                procedureRulesBuilder.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                procedureRulesBuilder.AddRange(this.Input.EntitiesToUpdate);
            }

            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                procedureRulesBuilder.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // This single call persists all three kinds of change. Output is built only after it
            // returns.
            Fenlalio.Receiver.Entities.Core.ProcedureRulesGenerated.Repository.Save(procedureRulesBuilder);

            this.Output = new CUDProcedureRulesBusinessTransactionOuput();

            // An empty create or update list is treated like null, so the matching output list
            // stays null.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureRules>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureRules>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The event name is Name plus "Event". For example,
        /// "FenlalioReceiver.Core.CUDProcedureRules" becomes
        /// "FenlalioReceiver.Core.CUDProcedureRulesEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // If CreditInfoDetail is null or whitespace, the run's UniqueId as text becomes the
            // detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                        GetCompanyCode(),
                                                        GetUserCode(),
                                                        Name + "Event",
                                                        Name,
                                                        string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
