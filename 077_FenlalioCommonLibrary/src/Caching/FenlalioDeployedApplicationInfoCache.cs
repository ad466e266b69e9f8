/*
 * Keeps one shared, lazily loaded list of deployed application records and answers filtered
 * lookups against it. AddInternal builds the list by calling the configuration service through a
 * dynamically typed client and copying each returned item into a FenlalioDeployedApplicationInfo.
 * GetApplications reads the list through the base cache under the key "" and filters it, and
 * GetApplication picks the first match or throws. GetAllCacheInternal queries the common service
 * directly by cache class name and never reads or writes the cache. GetFullInfo reports how many
 * records each cache key holds.
 */
namespace Fenlalio.CommonLibrary.Caching
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;

    public class FenlalioDeployedApplicationInfoCache : Cache<string, List<FenlalioDeployedApplicationInfo>>
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static FenlalioDeployedApplicationInfoCache _instance;

        public static FenlalioDeployedApplicationInfoCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FenlalioDeployedApplicationInfoCache();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain the cache.
        /// </summary>
        private FenlalioDeployedApplicationInfoCache()
        { }

        /// <summary>
        /// The key is never read, so every key yields the same full list of applications.
        /// </summary>
        protected override List<FenlalioDeployedApplicationInfo> AddInternal(string key)
        {
            var docs = new List<FenlalioDeployedApplicationInfo>();

            // The client type is chosen at runtime, so calls on it bind dynamically; the using
            // block disposes it after the request.
            using (dynamic client = Utils.CreateServiceClient(Utils.ConfigurationServiceClientType))
            {
                // The request message type is created by reflection, with the default user context
                // passed as its constructor argument.
                var requestMessage = (dynamic)Activator.CreateInstance(Utils.DeployedApplicationInfoGetAllRequestMessageType, Utils.GetDefaultUserContext());
                var response = client.DeployedApplicationInfoGetAll(requestMessage);
                // A null QueryResult or Items gives an empty list rather than an error.
                if (response.QueryResult != null)
                {
                    if (response.QueryResult.Items != null)
                    {
                        foreach (dynamic item in response.QueryResult.Items)
                        {
                            // Copies six fields into the library's own type, so cached entries
                            // hold no service response objects.
                            var deployedApp = new FenlalioDeployedApplicationInfo();
                            deployedApp.Id = item.Id;
                            deployedApp.PortalId = item.PortalId;
                            deployedApp.ClusterId = item.ClusterId;
                            deployedApp.NodeId = item.NodeId;
                            deployedApp.ApplicationUrl = item.ApplicationUrl;
                            deployedApp.IsFrontEndApplication = item.IsFrontEndApplication;
                            docs.Add(deployedApp);
                        }
                    }
                }
            }

            return docs;
        }

        /// <summary>
        /// Every call makes a fresh request to the common service.
        /// </summary>
        public List<FenlalioDeployedApplicationInfo> GetAllCacheInternal(string cacheClassName)
        {
            var docs = new List<FenlalioDeployedApplicationInfo>();

            using (dynamic client = Utils.CreateServiceClient(Utils.CommonServiceClientType))
            {
                var requestMessage = (dynamic)Activator.CreateInstance(Utils.DeployedApplicationInfoGetAllDeployedApplicationInfosCacheRequestMessageType, Utils.GetDefaultUserContext());
                requestMessage.CacheClassName = cacheClassName;
                var response = client.GetAllDeployedApplicationInfosCache(requestMessage);
                if (response.ListDeployedApplicationInfo != null)
                {
                    if (response.ListDeployedApplicationInfo.Items != null)
                    {
                        foreach (dynamic item in response.ListDeployedApplicationInfo.Items)
                        {
                            var deployedApp = new FenlalioDeployedApplicationInfo();
                            deployedApp.Id = item.Id;
                            deployedApp.PortalId = item.PortalId;
                            deployedApp.ClusterId = item.ClusterId;
                            deployedApp.NodeId = item.NodeId;
                            deployedApp.ApplicationUrl = item.ApplicationUrl;
                            deployedApp.IsFrontEndApplication = item.IsFrontEndApplication;
                            docs.Add(deployedApp);
                        }
                    }
                }
            }
            return docs;
        }

        public FenlalioDeployedApplicationInfo GetApplication(string applicationId, bool? isFrontEndApplication)
        {
            // Passing null for portal, cluster and node turns those filters off, so only the URL
            // and front-end flag narrow the search.
            IEnumerable<FenlalioDeployedApplicationInfo> applications = GetApplications(null, null, null, applicationId, isFrontEndApplication);

            // An empty result throws a plain Exception; when several applications match, the first
            // in list order wins.
            if (applications.Count() == 0)
                throw new Exception("Unable to find application named:" + applicationId);

            return applications.First();
        }

        public IEnumerable<FenlalioDeployedApplicationInfo> GetApplications(string portalId, string clusterId, string nodeId, string applicationId, bool? isFrontEndApplication)
        {
            // Every lookup uses the key "", so all filtering runs over that one cached list.
            List<FenlalioDeployedApplicationInfo> docs = Get("");

            // A null or empty filter argument matches every record. The application id is a
            // substring test on ApplicationUrl, so "app" also matches a URL containing "myapp".
            // The query is deferred and runs each time the result is enumerated.
            IEnumerable<FenlalioDeployedApplicationInfo> options = docs.Where(m =>
                (string.IsNullOrEmpty(portalId) || portalId == m.PortalId) &&
                (string.IsNullOrEmpty(clusterId) || clusterId == m.ClusterId) &&
                (string.IsNullOrEmpty(nodeId) || nodeId == m.NodeId) &&
                (string.IsNullOrEmpty(applicationId) || m.ApplicationUrl.Contains(applicationId)) &&
                (isFrontEndApplication == null || isFrontEndApplication == m.IsFrontEndApplication)
            );

            return options;
        }

        /// <summary>
        /// Maps each cache key to its record count, so key "" holding three applications gives
        /// "Count: 3".
        /// </summary>
        public override Dictionary<string, string> GetFullInfo()
        {
            Dictionary<string, string> merged = new Dictionary<string, string>();

            var applications = GetAll();
            foreach (var application in applications.Keys)
            {
                merged.Add(application, string.Format("Count: {0}", applications[application].Count));
            }

            return merged;
        }
    }
}
