/*
 * Reads every ServiceOperationCallLog. The caller sets Input, and each run builds a new Output
 * holding the result of the repository's GetAll. The three-argument constructor gives the base a
 * fixed name and a non-billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class ServiceOperationCallLogGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public ServiceOperationCallLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.ServiceOperationCallLogGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }


        public ServiceOperationCallLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution. A null Input throws, because nothing here catches
        /// exceptions.
        /// </summary>
        public ServiceOperationCallLogGetAllBusinessTransactionInput Input { get; set; }
        public ServiceOperationCallLogGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output is built on each run, so references kept from earlier runs see no
            // update.
            Output = new ServiceOperationCallLogGetAllBusinessTransactionOuput();

            // GetAuditFields is passed through unchanged, so a null value reaches the repository
            // as null.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLogGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
