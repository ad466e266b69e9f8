// Stand-in for the AppFabric caching client: a small in-process replacement for the cache
// cluster; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.ApplicationServer.Caching
{
    public class DataCacheServerEndpoint
    {
        public DataCacheServerEndpoint(string hostName, int cachePort)
        {
            HostName = hostName;
            CachePort = cachePort;
        }

        public string HostName { get; private set; }

        public int CachePort { get; private set; }
    }

    public enum DataCacheSecurityMode
    {
        None
    }

    public enum DataCacheProtectionLevel
    {
        None
    }

    public class DataCacheSecurity
    {
        public DataCacheSecurity(DataCacheSecurityMode securityMode, DataCacheProtectionLevel protectionLevel)
        {
            SecurityMode = securityMode;
            ProtectionLevel = protectionLevel;
        }

        public DataCacheSecurityMode SecurityMode { get; private set; }

        public DataCacheProtectionLevel ProtectionLevel { get; private set; }
    }

    /// <summary>Kept with the configuration; notifications here reach callbacks at once, so the poll interval is not used.</summary>
    public class DataCacheNotificationProperties
    {
        public DataCacheNotificationProperties(long maxQueueLength, TimeSpan pollInterval)
        {
            MaxQueueLength = maxQueueLength;
            PollInterval = pollInterval;
        }

        public long MaxQueueLength { get; private set; }

        public TimeSpan PollInterval { get; private set; }
    }

    public class DataCacheFactoryConfiguration
    {
        public IEnumerable<DataCacheServerEndpoint> Servers { get; set; }

        public DataCacheSecurity SecurityProperties { get; set; }

        public int MaxConnectionsToServer { get; set; }

        public DataCacheNotificationProperties NotificationProperties { get; set; }
    }

    /// <summary>
    /// Hands out the caches of the configuration's first server endpoint. A cache is one store per
    /// endpoint and cache name for the whole process, so every factory built for the same server
    /// and name sees the same items. Disposing the factory drops the callbacks its caches added.
    /// </summary>
    public class DataCacheFactory : IDisposable
    {
        private static readonly Dictionary<string, CacheStore> stores = new Dictionary<string, CacheStore>(StringComparer.OrdinalIgnoreCase);

        private readonly DataCacheFactoryConfiguration configuration;
        private readonly List<DataCache> caches = new List<DataCache>();

        public DataCacheFactory(DataCacheFactoryConfiguration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException("configuration");
            this.configuration = configuration;
        }

        public DataCache GetCache(string cacheName)
        {
            if (string.IsNullOrEmpty(cacheName))
                throw new ArgumentNullException("cacheName");

            DataCacheServerEndpoint server = configuration.Servers.First();
            string storeKey = server.HostName + ":" + server.CachePort + "/" + cacheName;
            CacheStore store;
            lock (stores)
            {
                if (!stores.TryGetValue(storeKey, out store))
                {
                    store = new CacheStore(cacheName);
                    stores.Add(storeKey, store);
                }
            }

            var cache = new DataCache(store);
            lock (caches)
            {
                caches.Add(cache);
            }
            return cache;
        }

        public void Dispose()
        {
            lock (caches)
            {
                foreach (DataCache cache in caches)
                    cache.RemoveCallbacks();
                caches.Clear();
            }
        }
    }
}
