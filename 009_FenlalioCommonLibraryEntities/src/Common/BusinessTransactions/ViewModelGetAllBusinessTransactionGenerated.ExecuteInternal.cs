/*
 * Generated base of the ViewModel get-all transaction. It fixes the name
 * "CommonLibrary.Common.ViewModelGetAll" with billing off, unless a caller passes both values. It
 * holds typed Input and Output, and ExecuteInternal reads every ViewModel record through the
 * ViewModelGenerated repository. Input has to be assigned before execution.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class ViewModelGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        // Constructors
        public ViewModelGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ViewModelGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public ViewModelGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        // Properties
        public ViewModelGetAllBusinessTransactionInput Input { get; set; }
        public ViewModelGetAllBusinessTransactionOuput Output { get; set; }

        // Methods
        protected override void ExecuteInternal()
        {
            // A fresh output object is built on every run, so the result of an earlier run is
            // replaced rather than reused.
            Output = new ViewModelGetAllBusinessTransactionOuput();

            // GetAuditFields is passed through unchanged, including null. A null Input throws
            // here.
            Output.QueryResult = ViewModelGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
