/*
 * Looks up one receiver package by its Int64 key as a business transaction. Input carries Id and
 * the optional audit flag. The ExecuteInternal override asks the package repository for that
 * record and puts it in Output.QueryResult, and CreditQueueManagement reports a credit event tied
 * to the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class FenlalioReceiverPackageGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name "FenlalioReceiver.Core.FenlalioReceiverPackageGetById"
        /// and passes false for isBillable.
        /// </summary>
        public FenlalioReceiverPackageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverPackageGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageGetByIdBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverPackageGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is newly created per run, so nothing from an earlier run survives. Input.Id and
        /// Input.GetAuditFields go straight to GetById; Input must already be set.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverPackageGetByIdBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverPackageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Event name is Name followed by "Event", for example
            // "FenlalioReceiver.Core.FenlalioReceiverPackageGetByIdEvent". A null or whitespace
            // CreditInfoDetail is replaced by UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    /// <summary>
    /// Concrete transaction to instantiate; it only adds constructors, each of which calls
    /// SetEventInfo again after the base constructor has.
    /// </summary>
    public class FenlalioReceiverPackageGetByIdBusinessTransaction : FenlalioReceiverPackageGetByIdBusinessTransactionGenerated
    {
        public FenlalioReceiverPackageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reads ApplicationInfo, SessionInfo and ProcessInfo off parent, so a null parent throws;
        /// the name stays fixed and isBillable stays false.
        /// </summary>
        public FenlalioReceiverPackageGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
