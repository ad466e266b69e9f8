/*
 * Reads every receiver package destination as one business transaction. The caller sets Input,
 * whose only field is the optional audit flag. The BusinessTransaction base calls the
 * ExecuteInternal override, and the rows come back in Output.QueryResult as a CustomList.
 * CreditQueueManagement records a credit event whose name is derived from the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class FenlalioReceiverPackageDestinationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name
        /// "FenlalioReceiver.Core.FenlalioReceiverPackageDestinationGetAll" and passes false for
        /// isBillable.
        /// </summary>
        public FenlalioReceiverPackageDestinationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.FenlalioReceiverPackageDestinationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageDestinationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiverPackageDestinationGetAllBusinessTransactionInput Input { get; set; }
        public FenlalioReceiverPackageDestinationGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is rebuilt on each run, so earlier results are dropped. Unlike the by-key
        /// transactions there is no Id; only GetAuditFields reaches GetAll, passed unchanged even
        /// when null. A null Input throws NullReferenceException here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiverPackageDestinationGetAllBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiverPackageDestinationGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Sends Name + "Event" as the event name, for example
            // "FenlalioReceiver.Core.FenlalioReceiverPackageDestinationGetAllEvent" under the
            // default name. A null or blank CreditInfoDetail is replaced by UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class FenlalioReceiverPackageDestinationGetAllBusinessTransaction : FenlalioReceiverPackageDestinationGetAllBusinessTransactionGenerated
    {
        public FenlalioReceiverPackageDestinationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor: it reads the three context objects from parent, so parent
        /// must not be null, and it uses the fixed name with isBillable false.
        /// </summary>
        public FenlalioReceiverPackageDestinationGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards a custom name and billing flag; SetEventInfo then runs once in the base
        /// constructor and once more here.
        /// </summary>
        public FenlalioReceiverPackageDestinationGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
