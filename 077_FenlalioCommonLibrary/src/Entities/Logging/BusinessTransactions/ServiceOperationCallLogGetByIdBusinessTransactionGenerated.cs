/*
 * Reads one ServiceOperationCallLog by id. The caller sets Input, and each run builds a new Output
 * holding what the repository's GetById returned. The three-argument constructor gives the base a
 * fixed name and a non-billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class ServiceOperationCallLogGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public ServiceOperationCallLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.ServiceOperationCallLogGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }


        public ServiceOperationCallLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution. An unset Id is 0, and a null Input throws an exception
        /// that nothing here catches.
        /// </summary>
        public ServiceOperationCallLogGetByIdBusinessTransactionInput Input { get; set; }
        public ServiceOperationCallLogGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output is built on each run, so earlier references are not updated.
            Output = new ServiceOperationCallLogGetByIdBusinessTransactionOuput();

            // Id and GetAuditFields go to the repository unchanged, and nothing here checks the
            // result.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLogGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
