/*
 * Loads one DynamicItem by id through DynamicItemGenerated.Repository.GetById and puts it in
 * Output.QueryResult. The abstract class holds the constructors, the Input and Output properties
 * and the execute step. The concrete subclass only adds constructors, one of which takes its
 * context from a parent transaction. Input must be set before the run, and Output is replaced on
 * each execution.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicItemGetById, and the transaction is
        /// not billable.
        /// </summary>
        public DynamicItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicItemGetById", applicationInfo, sessionInfo, processInfo, isBillable: false)
        {
            SetEventInfo();
        }

        public DynamicItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicItemGetByIdBusinessTransactionInput Input { get; set; }
        public DynamicItemGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            Output = new DynamicItemGetByIdBusinessTransactionOuput();

            // Id is a non-nullable long, so an Id that was never set reaches GetById as 0. The
            // repository decides what an id with no matching row returns.
            Output.QueryResult = DynamicItemGenerated.Repository.GetById(Input.Id, GetAuditFields: Input.GetAuditFields);
        }

        #endregion

    }

    public class DynamicItemGetByIdBusinessTransaction : DynamicItemGetByIdBusinessTransactionGenerated 
    {
        public DynamicItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the three context objects from parent and keeps the default name. A null parent
        /// fails on the property reads.
        /// </summary>
        public DynamicItemGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
