/*
 * Fetches one receipt by numeric id as a business transaction. Input.Id and the nullable
 * Input.GetAuditFields go to the receipt repository's GetById, and the single receipt comes back
 * in a new Output. CreditQueueManagement then reports the run as a credit event. The abstract
 * generated class carries the logic, and the concrete subclass only adds constructors, one of
 * which builds a child from a parent transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public abstract class FenlalioReceiptGetByIdBusinessTransactionGenerated : BusinessTransaction
    {

        public FenlalioReceiptGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioReceiptGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution; its Id is a long that stays 0 if the caller never
        /// sets it.
        /// </summary>
        public FenlalioReceiptGetByIdBusinessTransactionInput Input { get; set; }
        public FenlalioReceiptGetByIdBusinessTransactionOuput Output { get; set; }

        #region Business Logic

        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiptGetByIdBusinessTransactionOuput();
            // Both values are forwarded unchanged, so a null GetAuditFields reaches GetById as
            // null.
            Output.QueryResult = FenlalioReceiptGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        #endregion

        #region Credit Management

        protected override void CreditQueueManagement()
        {
            // Example: when Name holds the fixed name, the event is
            // "CommonLibrary.Vortalreceiver.FenlalioReceiptGetByIdEvent"; a whitespace-only
            // CreditInfoDetail counts as blank and is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class FenlalioReceiptGetByIdBusinessTransaction : FenlalioReceiptGetByIdBusinessTransactionGenerated
    {
        public FenlalioReceiptGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child shares the parent's three info objects, but its name and billable flag are
        /// this class's defaults.
        /// </summary>
        public FenlalioReceiptGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
