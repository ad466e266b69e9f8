/*
 * Generated base that loads one dynamic page. The caller sets Input.Id and, if needed,
 * Input.GetAuditFields, executes, and then reads Output.QueryResult, which holds whatever GetById
 * returns for that id. The default constructor names the transaction
 * CommonLibrary.AppProfiles.DynamicPageGetById and passes false for isBillable.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageGetByIdBusinessTransactionInputGenerated {
        /// <summary>
        /// Id of the page to load. Because it is a non-nullable long, it stays 0 when the caller
        /// never sets it, and 0 is then passed to GetById.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }


    public class DynamicPageGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
        public DynamicPage QueryResult { get; set; }
    }


    public abstract class DynamicPageGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction  {
        public DynamicPageGetByIdBusinessTransactionGenerated  (Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.DynamicPageGetById", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }

        public DynamicPageGetByIdBusinessTransactionGenerated  (string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public DynamicPageGetByIdBusinessTransactionInput Input { get; set; }
        public DynamicPageGetByIdBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Input must be assigned before execution, or reading Input.Id throws
        /// NullReferenceException. Both values go to GetById as they are.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new DynamicPageGetByIdBusinessTransactionOuput();
            Output.QueryResult = DynamicPageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
