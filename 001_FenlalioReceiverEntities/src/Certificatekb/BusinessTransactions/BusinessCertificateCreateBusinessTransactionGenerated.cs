/*
 * Defines the abstract base for the certificate-create business transaction. It carries typed
 * Input and Output, supplies its transaction name and billing flag to the BusinessTransaction
 * base, and reports a credit event when the base calls CreditQueueManagement.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>
    /// Default Business Layer Create transaction implementation
    /// </summary>
    public abstract class BusinessCertificateCreateBusinessTransactionGenerated:BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and passes false for isBillable. Event info is then set
        /// once the base constructor has run.
        /// </summary>
        public BusinessCertificateCreateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Certificatekb.BusinessCertificateCreate", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass choose the transaction name and billability. SetEventInfo still runs
        /// after the base constructor, as in the default constructor.
        /// </summary>
        public BusinessCertificateCreateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Business input of business transaction
        /// </summary>
        public BusinessCertificateCreateBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business output of business transaction
        /// </summary>
        public BusinessCertificateCreateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Uses the EventCreditManagementHelper to register the credit event of the transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction Name with "Event" appended. The detail falls back
            // to UniqueId as a string when CreditInfoDetail is null, empty or only whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
                Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
