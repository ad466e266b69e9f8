/*
 * Activates or deactivates a batch of time-zone reference records. The records selected by
 * Input.CodeList are fetched, then each one receives Input.IsActive and is persisted within one
 * transaction scope. Output.Success is false until that loop ends.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataTimesZoneByIdListBusinessTransaction : ActiveReferenceDataTimesZoneByIdListBusinessTransactionGenerated
    {
        public ActiveReferenceDataTimesZoneByIdListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        public ActiveReferenceDataTimesZoneByIdListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Lets the caller set the transaction name and billing flag instead of the generated
        /// defaults.
        /// </summary>
        public ActiveReferenceDataTimesZoneByIdListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            Output = new ActiveReferenceDataTimesZoneByIdListBusinessTransactionOuput();
            Output.Success = false;

            var timesZone = new List<TimeZoneRefData>();

            // Fetching happens before the scope is created, so the read is not part of the write
            // transaction unless an ambient transaction already exists.
            timesZone.AddRange(TimeZoneRefDataGenerated.Repository.GetTimesZoneByIdList(Input.CodeList));

            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (var timeZone in timesZone)
                {
                    timeZone.IsActive = Input.IsActive;
                    timeZone.Persist();
                }

                // An exception in any Persist jumps past this line and Complete, so Success stays
                // false and the scope is disposed without committing.
                Output.Success = true;

                scope.Complete();
            } 
        }
    }
}
