/*
 * Sets the active flag on a batch of commercial-term reference records. ExecuteInternal loads
 * every record that matches Input.CodeList. Then, inside one transaction scope, it gives each
 * record Input.IsActive and persists it. Output.Success becomes true only after all Persist calls
 * have returned.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataCommercialTermByIdListBusinessTransaction : ActiveReferenceDataCommercialTermByIdListBusinessTransactionGenerated
    {
        public ActiveReferenceDataCommercialTermByIdListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Reuses the parent's application, session and process info, and takes the base's default
        /// name and non-billable flag.
        /// </summary>
        public ActiveReferenceDataCommercialTermByIdListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public ActiveReferenceDataCommercialTermByIdListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            Output = new ActiveReferenceDataCommercialTermByIdListBusinessTransactionOuput();
            Output.Success = false;

            var commercialTerms = new List<CommercialTermRefData>();

            // The load runs before the scope opens, so it is outside this transaction unless an
            // ambient one already exists.
            commercialTerms.AddRange(CommercialTermRefDataGenerated.Repository.GetCommercialTermsByIdList(Input.CodeList));

            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (var commercialTerm in commercialTerms)
                {
                    commercialTerm.IsActive = Input.IsActive;
                    commercialTerm.Persist();
                }

                Output.Success = true;

                // An exception from any Persist skips Complete, so disposing the scope does not
                // commit the batch. An empty result still completes, with Success true.
                scope.Complete();
            } 
        }
    }
}
