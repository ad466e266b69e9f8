/*
 * Generated base that reads all dynamic page areas. The caller sets Input.GetAuditFields,
 * executes, and then reads Output.QueryResult, which holds whatever list the repository's GetAll
 * returns. The default constructor names the transaction
 * CommonLibrary.AppProfiles.DynamicPageAreaGetAll and passes false for isBillable.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaGetAllBusinessTransactionInputGenerated {
        /// <summary>
        /// Nullable and passed to the repository unchanged, so a null reaches GetAll as null and is
        /// not turned into false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


    public class DynamicPageAreaGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
        public Fenlalio.CommonLibrary.Collections.CustomList<DynamicPageArea> QueryResult { get; set; }
    }


    public abstract class DynamicPageAreaGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction  {
        public DynamicPageAreaGetAllBusinessTransactionGenerated  (Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.DynamicPageAreaGetAll", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }

        public DynamicPageAreaGetAllBusinessTransactionGenerated  (string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public DynamicPageAreaGetAllBusinessTransactionInput Input { get; set; }
        public DynamicPageAreaGetAllBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Input must be set before execution, since a null Input throws NullReferenceException
        /// when GetAuditFields is read. Output is rebuilt on every run.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new DynamicPageAreaGetAllBusinessTransactionOuput();
            Output.QueryResult = DynamicPageAreaGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
