/*
 * Looks up one receiver package destination by its Int64 key inside the business-transaction
 * framework. Input supplies Id and the audit flag, ExecuteInternal queries the package destination
 * repository and stores the single record in Output.QueryResult, and CreditQueueManagement reports
 * a credit event tied to the transaction name. Both classes share this logic, and the concrete one
 * only adds constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Carries the lookup and credit logic; the concrete subclass below adds only constructors,
    /// including one that builds from a parent transaction.
    /// </summary>
    public abstract class FenlalioReceiverPackageDestinationGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name
        /// "FenlalioReceiver.Core.FenlalioReceiverPackageDestinationGetById" and passes false for
        /// isBillable.
        /// </summary>
        public FenlalioReceiverPackageDestinationGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverPackageDestinationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageDestinationGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageDestinationGetByIdBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverPackageDestinationGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Replaces Output with a fresh instance on each run. Input has to be set before execution,
        /// since Input.Id is read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverPackageDestinationGetByIdBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverPackageDestinationGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name appends "Event" to Name, so the default name yields
            // "FenlalioReceiver.Core.FenlalioReceiverPackageDestinationGetByIdEvent". The detail
            // is CreditInfoDetail unless that is null or whitespace, in which case
            // UniqueId.ToString() is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class FenlalioReceiverPackageDestinationGetByIdBusinessTransaction : FenlalioReceiverPackageDestinationGetByIdBusinessTransactionGenerated
    {
        public FenlalioReceiverPackageDestinationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo; a null parent throws NullReferenceException before any base constructor
        /// runs.
        /// </summary>
        public FenlalioReceiverPackageDestinationGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageDestinationGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
