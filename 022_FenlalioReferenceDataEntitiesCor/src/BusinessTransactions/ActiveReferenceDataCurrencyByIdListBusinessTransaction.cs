/*
 * Applies one IsActive value to a batch of currency reference records. The matching records are
 * read by Input.CodeList, then updated and persisted one by one inside a single transaction scope.
 * Output.Success reports whether that loop finished.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class ActiveReferenceDataCurrencyByIdListBusinessTransaction : ActiveReferenceDataCurrencyByIdListBusinessTransactionGenerated
    {
        public ActiveReferenceDataCurrencyByIdListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Builds a child transaction from the parent's application, session and process info, with
        /// the default name and isBillable false.
        /// </summary>
        public ActiveReferenceDataCurrencyByIdListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public ActiveReferenceDataCurrencyByIdListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            Output = new ActiveReferenceDataCurrencyByIdListBusinessTransactionOuput();
            Output.Success = false;

            var currencies = new List<CurrencyRefData>();

            // Input must be set before execution. Its CodeList goes to the repository unchanged,
            // and the results are copied into a local list.
            currencies.AddRange(CurrencyRefDataGenerated.Repository.GetCurrenciesByIdList(Input.CodeList));

            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                foreach (var currency in currencies)
                {
                    currency.IsActive = Input.IsActive;
                    currency.Persist();
                }

                Output.Success = true;

                // Complete is reached only after every Persist has returned, so the batch commits
                // as a whole. With no matching codes the loop is skipped and Success is still
                // true.
                scope.Complete();
            } 
        }
    }
}
