/*
 * Reads every ServiceOperationExecutionLog. The caller sets Input, and each run builds a new
 * Output holding the repository's GetAll result. The three-argument constructor passes the base a
 * fixed name and a non-billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class ServiceOperationExecutionLogGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public ServiceOperationExecutionLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.ServiceOperationExecutionLogGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }


        public ServiceOperationExecutionLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution. A null Input throws, because no exception is caught
        /// here.
        /// </summary>
        public ServiceOperationExecutionLogGetAllBusinessTransactionInput Input { get; set; }
        public ServiceOperationExecutionLogGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output is built per run, so Output references held from earlier runs are not
            // refreshed.
            Output = new ServiceOperationExecutionLogGetAllBusinessTransactionOuput();

            // A null GetAuditFields is passed on as null, and true or false go through unchanged.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLogGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
