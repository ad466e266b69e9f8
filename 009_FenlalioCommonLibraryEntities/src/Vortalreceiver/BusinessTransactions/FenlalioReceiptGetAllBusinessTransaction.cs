/*
 * Loads all receipts through the receipt repository's GetAll as a business transaction, passing
 * the caller's nullable GetAuditFields flag straight through. ExecuteInternal needs Input set
 * beforehand; it creates a new Output on each run and stores the returned list in it.
 * CreditQueueManagement then reports a credit event. The concrete subclass only adds constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public abstract class FenlalioReceiptGetAllBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name "CommonLibrary.Vortalreceiver.FenlalioReceiptGetAll" with billable
        /// false; the five-argument constructor runs the same logic under another name or as
        /// billable.
        /// </summary>
        public FenlalioReceiptGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioReceiptGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetAllBusinessTransactionInput Input { get; set; }
        public FenlalioReceiptGetAllBusinessTransactionOuput Output { get; set; }

        #region Business Logic

        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiptGetAllBusinessTransactionOuput();
            // A null GetAuditFields is passed on as null, leaving the choice to GetAll; true and
            // false are forwarded unchanged.
            Output.QueryResult = FenlalioReceiptGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #endregion

        #region Credit Management

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event"; a blank CreditInfoDetail falls back to UniqueId
            // as text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class FenlalioReceiptGetAllBusinessTransaction : FenlalioReceiptGetAllBusinessTransactionGenerated
    {
        public FenlalioReceiptGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Borrows only the parent's application, session and process info; name and billable come
        /// from the three-argument base constructor.
        /// </summary>
        public FenlalioReceiptGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
