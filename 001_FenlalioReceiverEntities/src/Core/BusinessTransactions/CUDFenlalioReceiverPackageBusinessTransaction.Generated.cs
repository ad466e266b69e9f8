/*
 * Saves one batch of FenlalioReceiverPackage changes (new entities, changed entities and ids to
 * delete) through a single repository call, then returns the created and updated entities in
 * Output. Input has to be assigned first. ExecuteInternal collects its lists into one EntityList,
 * calls Save once, and builds Output only after Save returns. CreditQueueManagement then passes
 * the company, user and transaction name to the credit helper.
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
    /// Runs one batch save of create, update and delete requests for FenlalioReceiverPackage and
    /// records usage credits for the company and user that ran it.
    /// </summary>
    public abstract class CUDFenlalioReceiverPackageBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "FenlalioReceiver.Core.CUDFenlalioReceiverPackage" and passes false
        /// for isBillable.
        /// </summary>
        public CUDFenlalioReceiverPackageBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
         : base("FenlalioReceiver.Core.CUDFenlalioReceiverPackage", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Replaces the fixed name and the false billing flag with the caller's values. Event info
        /// is still set only after the base constructor finishes.
        /// </summary>
        public CUDFenlalioReceiverPackageBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// ExecuteInternal reads this without a null check, so it must be assigned before the
        /// transaction runs.
        /// </summary>
        public CUDFenlalioReceiverPackageBusinessTransactionInput Input
        { get; set; }

        /// <summary>
        /// Left untouched until ExecuteInternal gets past Save, so it is only replaced by a run
        /// whose save returned.
        /// </summary>
        public CUDFenlalioReceiverPackageBusinessTransactionOuput Output
        { get; set; }

        protected override void ExecuteInternal()
        {
            // One list carries both creates and updates, with delete ids in its RemovedIds, so a
            // single Save applies all of them. For instance, 4 new and 2 changed packages plus 1
            // id give 6 entities and 1 removed id.
            var fenlalioReceiverPackageBuilder = new Fenlalio.CommonLibrary.Entities.EntityList<FenlalioReceiverPackage>();

            // Null and empty lists are both skipped, so a run with nothing to do still calls Save,
            // with an empty list.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                fenlalioReceiverPackageBuilder.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                fenlalioReceiverPackageBuilder.AddRange(this.Input.EntitiesToUpdate);
            }

            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                fenlalioReceiverPackageBuilder.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated.Repository.Save(fenlalioReceiverPackageBuilder);

            this.Output = new CUDFenlalioReceiverPackageBusinessTransactionOuput();

            // Output lists are created only for non-empty input, so an update-only run leaves
            // CreatedEntities null.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackage>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackage>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The detail falls back to UniqueId.ToString() whenever CreditInfoDetail is null,
            // empty or only whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                        GetCompanyCode(),
                                                        GetUserCode(),
                                                        Name + "Event",
                                                        Name,
                                                        string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
