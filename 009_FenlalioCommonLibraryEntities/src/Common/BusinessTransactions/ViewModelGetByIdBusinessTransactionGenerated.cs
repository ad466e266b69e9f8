/*
 * Generated base of the ViewModel get-by-id transaction. By default it fixes the transaction name
 * and turns billing off; the five-argument constructor lets a caller choose both. ExecuteInternal
 * looks up one ViewModel by Input.Id and Input.GetAuditFields through the ViewModelGenerated
 * repository and stores it in a new Output. Input must be set first.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class ViewModelGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        // Constructors
        public ViewModelGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ViewModelGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public ViewModelGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        // Properties
        public ViewModelGetByIdBusinessTransactionInput Input { get; set; }
        public ViewModelGetByIdBusinessTransactionOuput Output { get; set; }

        // Methods
        protected override void ExecuteInternal()
        {
            // Output is recreated on each execution, so a stale record from a previous run is
            // dropped.
            Output = new ViewModelGetByIdBusinessTransactionOuput();

            // Id and the nullable audit flag go to the repository as given. An Id that was never
            // assigned is 0.
            Output.QueryResult = ViewModelGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
