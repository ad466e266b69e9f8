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
    /// Business transaction GetPageConfigurationAllBusinessTransaction
    /// </summary>
    public abstract class GetPageConfigurationAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetPageConfigurationAllBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetPageConfigurationAll", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is repeated by derived constructors.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPageConfigurationAllBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Overload for a caller-supplied transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetPageConfigurationAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetPageConfigurationAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is rebuilt per run.
            Output = new GetPageConfigurationAllBusinessTransactionOuput();

            // Takes no input, so Input can stay unset for this transaction; every page
            // configuration is returned.
            Output.QueryResult = PageConfigurationGenerated.Repository.GetPageConfigurationAll();
        }
    }
}
