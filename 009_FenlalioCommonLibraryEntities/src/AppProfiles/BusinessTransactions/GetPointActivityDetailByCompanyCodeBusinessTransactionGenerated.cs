using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business transaction GetPointActivityDetailByCompanyCodeBusinessTransaction
    /// </summary>
    public abstract class GetPointActivityDetailByCompanyCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetPointActivityDetailByCompanyCodeBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPointActivityDetailByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetPointActivityDetailByCompanyCode", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is repeated by derived constructors.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPointActivityDetailByCompanyCodeBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPointActivityDetailByCompanyCodeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Overload for a caller-supplied transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetPointActivityDetailByCompanyCodeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetPointActivityDetailByCompanyCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is rebuilt per run.
            Output = new GetPointActivityDetailByCompanyCodeBusinessTransactionOuput();

            // QueueId is nullable and passed on as is; whether null means all queues is up to the
            // repository.
            Output.QueryResult = PointActivityDetailGenerated.Repository.GetPointActivityDetailByCompanyCode(Input.CompanyCode, Input.QueueId);
        }
    }
}
