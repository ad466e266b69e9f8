/*
 * Returns every receiver package as a business transaction. A caller fills Input with the optional
 * audit flag, the BusinessTransaction base calls the ExecuteInternal override, and the list is
 * read back from Output.QueryResult. The GetAll override talks to the package repository, and the
 * CreditQueueManagement override raises a credit event named from the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class FenlalioReceiverPackageGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name "FenlalioReceiver.Core.FenlalioReceiverPackageGetAll" and
        /// passes false for isBillable.
        /// </summary>
        public FenlalioReceiverPackageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverPackageGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageGetAllBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverPackageGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A new Output is assigned on every run. Only GetAuditFields is forwarded, and a null
        /// Input makes the property read throw NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverPackageGetAllBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverPackageGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // For the default name the event becomes
            // "FenlalioReceiver.Core.FenlalioReceiverPackageGetAllEvent". When CreditInfoDetail is
            // null, empty or whitespace, UniqueId.ToString() is sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class FenlalioReceiverPackageGetAllBusinessTransaction : FenlalioReceiverPackageGetAllBusinessTransactionGenerated
    {
        public FenlalioReceiverPackageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs SetEventInfo a second time, after the base constructor's call.
            SetEventInfo();
        }

        /// <summary>
        /// Inherits the parent's three context objects and otherwise matches the three-argument
        /// constructor: fixed name, isBillable false. The parent must not be null.
        /// </summary>
        public FenlalioReceiverPackageGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
