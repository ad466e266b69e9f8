/*
 * Reads every StoredProcedureLog. The caller sets Input, and each run creates a new Output holding
 * the repository's GetAll result. The three-argument constructor hands the base a fixed name and a
 * non-billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class StoredProcedureLogGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public StoredProcedureLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.StoredProcedureLogGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }


        public StoredProcedureLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Needs to be set before execution. A null Input throws, because nothing in this class
        /// catches exceptions.
        /// </summary>
        public StoredProcedureLogGetAllBusinessTransactionInput Input { get; set; }
        public StoredProcedureLogGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output is created per run, so Output references from earlier runs do not
            // change.
            Output = new StoredProcedureLogGetAllBusinessTransactionOuput();

            // GetAuditFields is forwarded unchanged, so null stays null.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Logging.StoredProcedureLogGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
