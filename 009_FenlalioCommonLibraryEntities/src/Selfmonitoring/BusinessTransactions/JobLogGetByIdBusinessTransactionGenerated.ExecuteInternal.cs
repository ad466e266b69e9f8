/*
 * Looks up one JobLog by its numeric id as a business transaction. The caller fills Input with Id
 * and GetAuditFields and then runs the transaction. ExecuteInternal stores the entity returned by
 * JobLog.Repository.GetById in a newly created Output. Input must be set before execution, and
 * Output is replaced on every run.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only a subclass can be created; the concrete JobLogGetByIdBusinessTransaction
    /// supplies the constructors callers use.
    /// </summary>
    public abstract class JobLogGetByIdBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Registers under the fixed name CommonLibrary.Selfmonitoring.JobLogGetById and passes
        /// false as the billable flag.
        /// </summary>
        public JobLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobLogGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        /// <summary>
        /// Lets a caller choose both the transaction name and the billable flag instead of the
        /// fixed defaults above.
        /// </summary>
        public JobLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobLogGetByIdBusinessTransactionInput Input { get; set; }
        public JobLogGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is dereferenced without a null check, so running with Input unset throws
        /// NullReferenceException; an Id left at its default of 0 is still sent to the repository.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobLogGetByIdBusinessTransactionOuput();

            Output.QueryResult = JobLog.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
