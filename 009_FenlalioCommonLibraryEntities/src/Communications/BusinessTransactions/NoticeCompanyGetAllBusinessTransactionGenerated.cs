/*
 * Lists all notice-company records through the NoticeCompany repository inside the
 * BusinessTransaction framework. The caller sets Input. ExecuteInternal stores the repository's
 * CustomList in a new Output. CreditQueueManagement reports the run to the credit helper under the
 * transaction's name. The input and output types pair a generated partial class with an empty
 * subclass.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class NoticeCompanyGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to CommonLibrary.Communications.NoticeCompanyGetAll and passes false for
        /// billing.
        /// </summary>
        public NoticeCompanyGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.NoticeCompanyGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public NoticeCompanyGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NoticeCompanyGetAllBusinessTransactionInput Input { get; set; }
        public NoticeCompanyGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Reading Input.GetAuditFields throws if Input was never set. Output is built anew each
        /// run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new NoticeCompanyGetAllBusinessTransactionOuput();
            Output.QueryResult = NoticeCompanyGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Null, empty or whitespace-only CreditInfoDetail is swapped for UniqueId.ToString().
            // Any other value, such as "batch", is passed on unchanged.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // The event name is Name plus "Event", for example
            // CommonLibrary.Communications.NoticeCompanyGetAllEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class NoticeCompanyGetAllBusinessTransactionInputGenerated 
    {
        public bool? GetAuditFields { get; set; }
    }

    public class NoticeCompanyGetAllBusinessTransactionInput: NoticeCompanyGetAllBusinessTransactionInputGenerated 
    {

    }

    public partial class NoticeCompanyGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<NoticeCompany> QueryResult { get; set; }
    }

    public class NoticeCompanyGetAllBusinessTransactionOuput : NoticeCompanyGetAllBusinessTransactionOuputGenerated
    {
    }
}
