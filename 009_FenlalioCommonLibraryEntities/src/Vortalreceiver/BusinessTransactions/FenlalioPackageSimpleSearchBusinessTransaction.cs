/*
 * Runs a simple package search as a business transaction. The caller fills Input.QueryParameters,
 * and ExecuteInternal passes them to the package repository's FenlalioPackageSimpleSearch and
 * stores the returned list in a new Output. CreditQueueManagement then records a credit event for
 * the run. The abstract generated class holds the logic, and the concrete subclass only adds
 * constructors, including one that borrows a parent transaction's application, session and process
 * info.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public abstract class FenlalioPackageSimpleSearchBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// This form fixes the transaction name and passes false for the billable flag; the
        /// five-argument form lets the caller choose both.
        /// </summary>
        public FenlalioPackageSimpleSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioPackageSimpleSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioPackageSimpleSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// ExecuteInternal reads this without a null check, so it must be assigned before the
        /// transaction executes, or a NullReferenceException follows.
        /// </summary>
        public FenlalioPackageSimpleSearchBusinessTransactionInput Input { get; set; }
        public FenlalioPackageSimpleSearchBusinessTransactionOuput Output { get; set; }

        #region Business Logic

        protected override void ExecuteInternal()
        {
            // A new Output is made on every execution, so results from an earlier run on the same
            // instance are replaced, not merged.
            Output = new FenlalioPackageSimpleSearchBusinessTransactionOuput();
            Output.QueryResult = FenlalioPackageGenerated.Repository.FenlalioPackageSimpleSearch(Input.QueryParameters);
        }

        #endregion

        #region Credit Management

        /// <summary>
        /// The event is named Name plus "Event", for example
        /// "CommonLibrary.Vortalreceiver.FenlalioPackageSimpleSearchEvent". When CreditInfoDetail
        /// is null, empty or whitespace, this run's UniqueId is recorded instead.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class FenlalioPackageSimpleSearchBusinessTransaction : FenlalioPackageSimpleSearchBusinessTransactionGenerated
    {
        public FenlalioPackageSimpleSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Only the parent's ApplicationInfo, SessionInfo and ProcessInfo are taken; the name and
        /// billable flag come from the three-argument base constructor, not from the parent.
        /// </summary>
        public FenlalioPackageSimpleSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioPackageSimpleSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
