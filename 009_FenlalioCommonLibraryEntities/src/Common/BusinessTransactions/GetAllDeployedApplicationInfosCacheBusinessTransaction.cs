/*
 * Picks which deployed application infos a cache refresh covers: those tied to a named cache class
 * when any exist, otherwise all of them. The constructors forward context to the generated base.
 * This class supplies ExecuteInternal, which reads Input.CacheClassName and fills
 * Output.ListDeployedApplicationInfo.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using _A=Fenlalio.CommonLibrary.Entities.Configuration;
using _B=Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetAllDeployedApplicationInfosCacheBusinessTransaction : GetAllDeployedApplicationInfosCacheBusinessTransactionGenerated
    {
        public GetAllDeployedApplicationInfosCacheBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {			
			SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public GetAllDeployedApplicationInfosCacheBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {			
			SetEventInfo();
        }

        public GetAllDeployedApplicationInfosCacheBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new GetAllDeployedApplicationInfosCacheBusinessTransactionOuput();
            // Starts empty so that a null CacheClassName falls through to the GetAll fallback
            // below.
            _B.EntityList<_A.DeployedApplicationInfo> list = new _B.EntityList<_A.DeployedApplicationInfo>();
            // Only null skips the targeted query; an empty string is still sent to the repository.
            if (Input.CacheClassName != null)
            {
                list = _A.DeployedApplicationInfoGenerated.Repository.GetAllDeployedApplicationInfosToInvalidate(Input.CacheClassName);
            }

            // Example: a class name with no matching infos yields zero items, so the full GetAll
            // list is used, the same as for a null name.
            if (list.Count() == 0)
                list = _A.DeployedApplicationInfoGenerated.Repository.GetAll();

            Output.ListDeployedApplicationInfo = list;

        }
    }
}
