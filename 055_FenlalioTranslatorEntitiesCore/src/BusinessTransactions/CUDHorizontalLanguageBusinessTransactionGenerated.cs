/*
 * Saves a batch of HorizontalLanguage creates, updates and deletes in one repository call.
 * ExecuteInternal merges Input's two entity lists into one EntityList, puts the delete ids in its
 * RemovedIds, calls Save once, and then rebuilds Output to echo the created and updated entities;
 * deleted ids are not reported back. Input must be set before execution, as it is read without a
 * null check. CreditQueueManagement books a credit event named after the transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
 
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class CUDHorizontalLanguageBusinessTransactionGenerated : CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name; the second constructor lets a subclass supply its own name
        /// and billing flag.
        /// </summary>
        public CUDHorizontalLanguageBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CUDHorizontalLanguage", applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CUDHorizontalLanguageBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Input/Output
        public CUDHorizontalLanguageBusinessTransactionInput Input { get; set; }

        public CUDHorizontalLanguageBusinessTransactionOuput Output { get; set; } 
        #endregion

        protected override void ExecuteInternal()
        {

            var ToPersist = new EntityList<HorizontalLanguage>();

            // A null list and an empty list are treated alike, so a caller may leave any operation
            // out.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                ToPersist.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                ToPersist.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes travel as ids only, e.g. ids 5 and 9 go into RemovedIds while the entity
                // part may be empty.
                ToPersist.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            HorizontalLanguageGenerated.Repository.Save(ToPersist);

            // Output is replaced on each run; a list left null means that operation was not
            // requested.
            Output = new CUDHorizontalLanguageBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<HorizontalLanguage>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<HorizontalLanguage>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The detail is the transaction's UniqueId when CreditInfoDetail is null, empty or
            // whitespace.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
