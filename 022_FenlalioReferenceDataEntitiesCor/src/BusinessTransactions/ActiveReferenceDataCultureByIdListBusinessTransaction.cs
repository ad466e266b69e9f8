/*
 * Switches a batch of culture reference records on or off. The records matching Input.CodeList are
 * loaded first. Then, in one transaction scope, each one gets Input.IsActive and is persisted, and
 * Output.Success is set true just before the scope is completed.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataCultureByIdListBusinessTransaction : ActiveReferenceDataCultureByIdListBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs in the generated base constructor and again here, so it executes twice
        /// per construction.
        /// </summary>
        public ActiveReferenceDataCultureByIdListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        public ActiveReferenceDataCultureByIdListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public ActiveReferenceDataCultureByIdListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            // Output exists with Success false before any data access, so a failure while loading
            // or persisting leaves that value in place.
            Output = new ActiveReferenceDataCultureByIdListBusinessTransactionOuput();
            Output.Success = false;

            var cultures = new List<CultureRefData>();

            cultures.AddRange(CultureRefDataGenerated.Repository.GetCulturesByIdList(Input.CodeList));

            // Required joins an ambient transaction if one exists, otherwise it starts one.
            // Leaving the block without Complete, for example through a Persist exception,
            // prevents the commit.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (var culture in cultures)
                {
                    culture.IsActive = Input.IsActive;
                    culture.Persist();
                }

                Output.Success = true;

                scope.Complete();
            } 
        }
    }
}
