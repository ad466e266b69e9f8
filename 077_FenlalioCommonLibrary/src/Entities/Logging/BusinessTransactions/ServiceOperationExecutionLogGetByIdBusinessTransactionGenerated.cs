/*
 * Reads one ServiceOperationExecutionLog by id. The caller sets Input, and each run builds a new
 * Output holding what the repository's GetById returned. The three-argument constructor passes the
 * base a fixed name and a non-billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class ServiceOperationExecutionLogGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public ServiceOperationExecutionLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.ServiceOperationExecutionLogGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }


        public ServiceOperationExecutionLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution. Id defaults to 0 if it is never set, and a null Input
        /// throws an exception that is not caught here.
        /// </summary>
        public ServiceOperationExecutionLogGetByIdBusinessTransactionInput Input { get; set; }
        public ServiceOperationExecutionLogGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output is built per run, so earlier Output references are not refreshed.
            Output = new ServiceOperationExecutionLogGetByIdBusinessTransactionOuput();

            // Id and GetAuditFields reach the repository unchanged, and the returned record is
            // stored without any check.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLogGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
