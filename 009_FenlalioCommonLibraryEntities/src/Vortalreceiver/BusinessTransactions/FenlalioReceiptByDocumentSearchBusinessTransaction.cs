/*
 * Looks up receipts matching a document description, document reference and hash value as a
 * business transaction. The three strings set on Input are passed in that order to the receipt
 * repository's FenlalioReceiptByDocumentSearch. The single result set it returns goes into a fresh
 * Output, and CreditQueueManagement reports the run as a credit event. The concrete subclass only
 * adds constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public abstract class FenlalioReceiptByDocumentSearchBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Fixes the name to "CommonLibrary.Vortalreceiver.FenlalioReceiptByDocumentSearch" and
        /// passes false for billable.
        /// </summary>
        public FenlalioReceiptByDocumentSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioReceiptByDocumentSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiptByDocumentSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiptByDocumentSearchBusinessTransactionInput Input { get; set; }
        public FenlalioReceiptByDocumentSearchBusinessTransactionOuput Output { get; set; }

        #region Business Logic

        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiptByDocumentSearchBusinessTransactionOuput();
            // Argument order matters: description, then reference, then hash. Swapping two of
            // these strings still compiles but searches on the wrong fields.
            Output.QueryResult = FenlalioReceiptGenerated.Repository.FenlalioReceiptByDocumentSearch(Input.DocumentDescription , Input.DocumentReference , Input.HashData);
        }

        #endregion

        #region Credit Management

        protected override void CreditQueueManagement()
        {
            // A CreditInfoDetail that is null, empty or whitespace is replaced by this run's
            // UniqueId as text; the event name is Name plus "Event".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class FenlalioReceiptByDocumentSearchBusinessTransaction : FenlalioReceiptByDocumentSearchBusinessTransactionGenerated
    {
        public FenlalioReceiptByDocumentSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child shares the parent's three info objects but takes this transaction's fixed name
        /// and billable false, not the parent's values.
        /// </summary>
        public FenlalioReceiptByDocumentSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiptByDocumentSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
