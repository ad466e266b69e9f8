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
    /// Business transaction GetPageConfigurationByIdBusinessTransaction
    /// </summary>
    public abstract class GetPageConfigurationByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetPageConfigurationByIdBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetPageConfigurationById", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here and again in derived constructors.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPageConfigurationByIdBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Overload for a caller-supplied transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetPageConfigurationByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetPageConfigurationByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on each run.
            Output = new GetPageConfigurationByIdBusinessTransactionOuput();

            // Although it looks up one Id, the result is a list, so a missing Id gives whatever
            // the repository returns rather than an error here.
            Output.QueryResult = PageConfigurationGenerated.Repository.GetPageConfigurationById(Input.Id);
        }
    }
}
