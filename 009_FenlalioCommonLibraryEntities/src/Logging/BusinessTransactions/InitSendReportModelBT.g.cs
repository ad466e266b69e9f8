using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /** Generated. Do not modify. */
    public abstract class InitSendReportModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitSendReportModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.InitSendReportModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public InitSendReportModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitSendReportModelBusinessTransactionInput Input { get; set; }
        public InitSendReportModelBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
