/*
 * Fetches one receipt by its UniqueIdentifier string rather than its numeric id. Input supplies
 * the identifier and the nullable GetAuditFields flag, and ExecuteInternal forwards both to the
 * receipt repository's GetByUniqueIdentifier and keeps the result in a new Output.
 * CreditQueueManagement then reports a credit event. The class is abstract, so a subclass is
 * needed to run it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public abstract class FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {

        public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioReceiptGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        #region Business Logic

        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuput();
            // Input must be set before execution; both values are passed through unchanged, so a
            // null identifier reaches the repository as null.
            Output.QueryResult = FenlalioReceiptGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);
        }

        #endregion

        #region Credit Management

        protected override void CreditQueueManagement()
        {
            // A blank CreditInfoDetail falls back to this run's UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }
}
