/*
 * Generated base that reads all dynamic pages. The caller sets Input.GetAuditFields, executes, and
 * then reads Output.QueryResult, which holds whatever list the repository's GetAll returns. The
 * default constructor names the transaction CommonLibrary.AppProfiles.DynamicPageGetAll and passes
 * false for isBillable.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageGetAllBusinessTransactionInputGenerated {
        /// <summary>
        /// Nullable and forwarded unchanged, so a null reaches the repository as null and is not
        /// turned into false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class DynamicPageGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
        public Fenlalio.CommonLibrary.Collections.CustomList<DynamicPage> QueryResult { get; set; }
    }


    public abstract class DynamicPageGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction  {
        public DynamicPageGetAllBusinessTransactionGenerated  (Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.DynamicPageGetAll", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }

        public DynamicPageGetAllBusinessTransactionGenerated  (string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public DynamicPageGetAllBusinessTransactionInput Input { get; set; }
        public DynamicPageGetAllBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Input must be set before execution, since a null Input throws NullReferenceException
        /// when GetAuditFields is read. Output is rebuilt on every run.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new DynamicPageGetAllBusinessTransactionOuput();
            Output.QueryResult = DynamicPageGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
