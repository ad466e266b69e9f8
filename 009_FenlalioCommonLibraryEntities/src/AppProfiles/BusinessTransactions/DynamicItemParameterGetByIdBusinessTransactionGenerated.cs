/*
 * Fetches one DynamicItemParameter by id through DynamicItemParameterGenerated.Repository.GetById
 * and puts it in Output.QueryResult. The abstract class holds the constructors, the Input and
 * Output properties and ExecuteInternal. The concrete class only adds constructors, one of which
 * reuses a parent transaction's context. Input has to be assigned before the run, and a new Output
 * is built on each execution.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicItemParameterGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicItemParameterGetById, and the
        /// transaction is not billable.
        /// </summary>
        public DynamicItemParameterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicItemParameterGetById", applicationInfo, sessionInfo, processInfo, isBillable: false)
        {
            SetEventInfo();
        }

        public DynamicItemParameterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicItemParameterGetByIdBusinessTransactionInput Input { get; set; }
        public DynamicItemParameterGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            Output = new DynamicItemParameterGetByIdBusinessTransactionOuput();

            // Input.Id is a long with no null state, so an unset Id arrives as 0. The repository
            // decides the result when no row matches.
            Output.QueryResult = DynamicItemParameterGenerated.Repository.GetById(Input.Id, GetAuditFields: Input.GetAuditFields);
        }

        #endregion

    }

    public class DynamicItemParameterGetByIdBusinessTransaction : DynamicItemParameterGetByIdBusinessTransactionGenerated 
    {
        public DynamicItemParameterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A child lookup under the parent's context. A null parent throws NullReferenceException.
        /// </summary>
        public DynamicItemParameterGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicItemParameterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
