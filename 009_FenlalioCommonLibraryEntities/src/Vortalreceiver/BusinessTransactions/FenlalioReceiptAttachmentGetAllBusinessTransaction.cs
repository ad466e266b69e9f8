/*
 * Loads every receipt attachment through the attachment repository's GetAll as a business
 * transaction. The caller sets Input, whose nullable GetAuditFields is forwarded unchanged.
 * ExecuteInternal puts the returned list into a fresh Output, and CreditQueueManagement records a
 * credit event; the concrete subclass adds only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public abstract class FenlalioReceiptAttachmentGetAllBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// This constructor names the transaction
        /// "CommonLibrary.Vortalreceiver.FenlalioReceiptAttachmentGetAll" and marks it not
        /// billable; use the five-argument form to change either.
        /// </summary>
        public FenlalioReceiptAttachmentGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.FenlalioReceiptAttachmentGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public FenlalioReceiptAttachmentGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public FenlalioReceiptAttachmentGetAllBusinessTransactionInput Input { get; set; }
        public FenlalioReceiptAttachmentGetAllBusinessTransactionOuput Output { get; set; }

        #region Business Logic

        protected override void ExecuteInternal()
        {
            Output = new FenlalioReceiptAttachmentGetAllBusinessTransactionOuput();
            // Input is dereferenced here, so a null Input throws; GetAuditFields may itself be
            // null and is handed to GetAll as is.
            Output.QueryResult = FenlalioReceiptAttachmentGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        #endregion

        #region Credit Management

        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null, empty or whitespace, this run's UniqueId as text goes
            // in its place; the event name is Name with "Event" appended.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class FenlalioReceiptAttachmentGetAllBusinessTransaction : FenlalioReceiptAttachmentGetAllBusinessTransactionGenerated
    {
        public FenlalioReceiptAttachmentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies only the three info objects from the parent, so the child always gets this
        /// class's fixed name and billable false, whatever the parent's values are.
        /// </summary>
        public FenlalioReceiptAttachmentGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public FenlalioReceiptAttachmentGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
