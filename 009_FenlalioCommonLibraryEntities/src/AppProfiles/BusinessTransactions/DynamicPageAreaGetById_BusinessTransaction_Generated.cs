/*
 * Generated base that loads one dynamic page area. The caller sets Input.Id and, if needed,
 * Input.GetAuditFields, executes, and then reads Output.QueryResult, which holds whatever GetById
 * returns for that id. The default constructor names the transaction
 * CommonLibrary.AppProfiles.DynamicPageAreaGetById and passes false for isBillable.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaGetByIdBusinessTransactionInputGenerated {
        /// <summary>
        /// Id of the area to load. Because it is a non-nullable long, it stays 0 if the caller
        /// never sets it, and 0 is then passed to GetById.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }


    public class DynamicPageAreaGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
        public DynamicPageArea QueryResult { get; set; }
    }


    public abstract class DynamicPageAreaGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction  {
        public DynamicPageAreaGetByIdBusinessTransactionGenerated  (Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.DynamicPageAreaGetById", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }

        public DynamicPageAreaGetByIdBusinessTransactionGenerated  (string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public DynamicPageAreaGetByIdBusinessTransactionInput Input { get; set; }
        public DynamicPageAreaGetByIdBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Input must be assigned before execution, or reading Input.Id throws
        /// NullReferenceException. Both values are forwarded to GetById as they are.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new DynamicPageAreaGetByIdBusinessTransactionOuput();
            Output.QueryResult = DynamicPageAreaGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
