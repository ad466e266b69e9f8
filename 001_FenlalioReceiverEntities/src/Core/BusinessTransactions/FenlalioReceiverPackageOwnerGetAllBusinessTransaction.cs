/*
 * Lists every receiver package owner through the business-transaction framework. The caller sets
 * Input's optional audit flag, the BusinessTransaction base calls the ExecuteInternal override,
 * and the owners come back in Output.QueryResult as a CustomList. CreditQueueManagement then has a
 * credit event logged under a name built from the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Holds the query and credit logic; the concrete class below adds constructors only.
    /// </summary>
    public abstract class FenlalioReceiverPackageOwnerGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name
        /// "FenlalioReceiver.Core.FenlalioReceiverPackageOwnerGetAll" and passes false for
        /// isBillable.
        /// </summary>
        public FenlalioReceiverPackageOwnerGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverPackageOwnerGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageOwnerGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageOwnerGetAllBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverPackageOwnerGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Each run assigns a fresh Output. There is no key here; the nullable GetAuditFields is
        /// forwarded as-is. Input must be set beforehand, or reading it throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverPackageOwnerGetAllBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverPackageOwnerGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name + "Event", which under the default name is
            // "FenlalioReceiver.Core.FenlalioReceiverPackageOwnerGetAllEvent". A null, empty or
            // whitespace CreditInfoDetail is replaced by UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class FenlalioReceiverPackageOwnerGetAllBusinessTransaction : FenlalioReceiverPackageOwnerGetAllBusinessTransactionGenerated
    {
        public FenlalioReceiverPackageOwnerGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child constructor: takes the three context objects from parent, so parent must not be
        /// null, and keeps the fixed name and false billing flag.
        /// </summary>
        public FenlalioReceiverPackageOwnerGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageOwnerGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
