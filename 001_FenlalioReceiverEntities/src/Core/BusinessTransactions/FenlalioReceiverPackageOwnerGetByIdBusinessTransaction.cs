/*
 * Looks up one receiver package owner by its Int64 key as a business transaction. The caller sets
 * Input with Id and the optional audit flag, and the BusinessTransaction base calls the
 * ExecuteInternal override. ExecuteInternal fetches the owner through the package owner repository
 * into Output.QueryResult, and CreditQueueManagement logs a credit event tied to the transaction
 * name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class FenlalioReceiverPackageOwnerGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name
        /// "FenlalioReceiver.Core.FenlalioReceiverPackageOwnerGetById" and passes false for
        /// isBillable.
        /// </summary>
        public FenlalioReceiverPackageOwnerGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverPackageOwnerGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageOwnerGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageOwnerGetByIdBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverPackageOwnerGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is recreated on each run. Input must be assigned before execution, because
        /// Input.Id is dereferenced without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverPackageOwnerGetByIdBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverPackageOwnerGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // With the default name the event is
            // "FenlalioReceiver.Core.FenlalioReceiverPackageOwnerGetByIdEvent". If
            // CreditInfoDetail is null or only whitespace, UniqueId.ToString() is used as the
            // detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class FenlalioReceiverPackageOwnerGetByIdBusinessTransaction : FenlalioReceiverPackageOwnerGetByIdBusinessTransactionGenerated
    {
        public FenlalioReceiverPackageOwnerGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Pulls ApplicationInfo, SessionInfo and ProcessInfo from parent, so a null parent throws
        /// NullReferenceException; uses the fixed name with isBillable false.
        /// </summary>
        public FenlalioReceiverPackageOwnerGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller supply its own name and billing flag; SetEventInfo runs in the base
        /// constructor and again here.
        /// </summary>
        public FenlalioReceiverPackageOwnerGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
