/*
 * Reads every DynamicItem through DynamicItemGenerated.Repository.GetAll and puts the list in
 * Output.QueryResult. The abstract class holds the constructors, the Input and Output properties
 * and ExecuteInternal. DynamicItemGetAllBusinessTransaction only adds constructors. A caller
 * assigns Input before the run and reads Output after it. ExecuteInternal is protected, so only
 * the BusinessTransaction base or a subclass can reach it.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicItemGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// Fixes the name to CommonLibrary.AppProfiles.DynamicItemGetAll and sets isBillable to
        /// false, since this run only reads.
        /// </summary>
        public DynamicItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicItemGetAll", applicationInfo, sessionInfo, processInfo, isBillable: false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller pick another name and billing flag while ExecuteInternal stays the same.
        /// </summary>
        public DynamicItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicItemGetAllBusinessTransactionInput Input { get; set; }
        public DynamicItemGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            // A fresh Output is made on every run, so a result from an earlier execution does not
            // carry over.
            Output = new DynamicItemGetAllBusinessTransactionOuput();

            // Input is read here without a null check, so it must be assigned first. A null
            // GetAuditFields is passed on as is.
            Output.QueryResult = DynamicItemGenerated.Repository.GetAll(GetAuditFields: Input.GetAuditFields);
        }

        #endregion

    }

    public class DynamicItemGetAllBusinessTransaction : DynamicItemGetAllBusinessTransactionGenerated 
    {
        public DynamicItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the default name with the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo. A null parent throws NullReferenceException before any base constructor
        /// runs.
        /// </summary>
        public DynamicItemGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
