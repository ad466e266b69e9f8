// Stand-in for the AppFabric caching client: a small in-process replacement for the cache
// cluster; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Microsoft.ApplicationServer.Caching
{
    [Flags]
    public enum DataCacheOperations
    {
        RemoveItem = 0x20
    }

    public delegate void DataCacheNotificationCallback(string cacheName, string regionName, string key, DataCacheItemVersion version, DataCacheOperations cacheOperation, DataCacheNotificationDescriptor nd);

    /// <summary>Names one callback added to a cache.</summary>
    public class DataCacheNotificationDescriptor
    {
        internal DataCacheNotificationDescriptor(string cacheName, long delegateId)
        {
            CacheName = cacheName;
            DelegateId = delegateId;
        }

        public string CacheName { get; private set; }

        public long DelegateId { get; private set; }
    }

    /// <summary>The version an item got from its last write; two versions are equal when they name the same write.</summary>
    public class DataCacheItemVersion
    {
        internal DataCacheItemVersion(long number)
        {
            Number = number;
        }

        internal long Number { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as DataCacheItemVersion;
            return other != null && other.Number == Number;
        }

        public override int GetHashCode()
        {
            return Number.GetHashCode();
        }
    }

    public class DataCacheItem
    {
        internal DataCacheItem(string key, string regionName, object value, DataCacheItemVersion version)
        {
            Key = key;
            RegionName = regionName;
            Value = value;
            Version = version;
        }

        public string Key { get; private set; }

        public string RegionName { get; private set; }

        public object Value { get; private set; }

        public DataCacheItemVersion Version { get; private set; }
    }

    public class DataCacheException : Exception
    {
        public DataCacheException(string message) : base(message)
        {
        }
    }

    /// <summary>One named cache of one server: its items and the callbacks added to it.</summary>
    internal class CacheStore
    {
        // Items stored without a region go to the cache's system region.
        internal const string SystemRegion = "Default_Region_0000";

        internal readonly string Name;
        internal readonly Dictionary<string, Dictionary<string, DataCacheItem>> Regions = new Dictionary<string, Dictionary<string, DataCacheItem>>();
        internal readonly List<Tuple<DataCache, DataCacheOperations, DataCacheNotificationCallback, DataCacheNotificationDescriptor>> Callbacks =
            new List<Tuple<DataCache, DataCacheOperations, DataCacheNotificationCallback, DataCacheNotificationDescriptor>>();
        private long lastVersion;
        private long lastDelegateId;

        internal CacheStore(string name)
        {
            Name = name;
            Regions.Add(SystemRegion, new Dictionary<string, DataCacheItem>());
        }

        internal DataCacheItemVersion NextVersion()
        {
            return new DataCacheItemVersion(Interlocked.Increment(ref lastVersion));
        }

        internal long NextDelegateId()
        {
            return Interlocked.Increment(ref lastDelegateId);
        }
    }

    /// <summary>
    /// A client of one named cache. Items are kept as given (not copied). Callbacks are called on
    /// the thread of the operation that fired them, after the cache is updated.
    /// </summary>
    public class DataCache
    {
        private readonly CacheStore store;

        internal DataCache(CacheStore store)
        {
            this.store = store;
        }

        public DataCacheItemVersion Add(string key, object value)
        {
            CheckKey(key);
            lock (store)
            {
                var items = store.Regions[CacheStore.SystemRegion];
                if (items.ContainsKey(key))
                    throw new DataCacheException(string.Format("The key \"{0}\" is already in the cache \"{1}\".", key, store.Name));
                var version = store.NextVersion();
                items.Add(key, new DataCacheItem(key, CacheStore.SystemRegion, value, version));
                return version;
            }
        }

        /// <summary>Replaces the item when its version is still <paramref name="oldVersion"/>.</summary>
        public DataCacheItemVersion Put(string key, object value, DataCacheItemVersion oldVersion)
        {
            CheckKey(key);
            lock (store)
            {
                var items = store.Regions[CacheStore.SystemRegion];
                DataCacheItem item;
                if (!items.TryGetValue(key, out item))
                    throw new DataCacheException(string.Format("The key \"{0}\" is not in the cache \"{1}\".", key, store.Name));
                if (!item.Version.Equals(oldVersion))
                    throw new DataCacheException(string.Format("The item \"{0}\" of the cache \"{1}\" has changed since the version given.", key, store.Name));
                var version = store.NextVersion();
                items[key] = new DataCacheItem(key, CacheStore.SystemRegion, value, version);
                return version;
            }
        }

        /// <summary>The item, or null when the key is not in the cache.</summary>
        public DataCacheItem GetCacheItem(string key)
        {
            CheckKey(key);
            lock (store)
            {
                DataCacheItem item;
                store.Regions[CacheStore.SystemRegion].TryGetValue(key, out item);
                return item;
            }
        }

        /// <summary>Removes the item when its version is still <paramref name="version"/>; false when nothing was removed.</summary>
        public bool Remove(string key, DataCacheItemVersion version)
        {
            CheckKey(key);
            DataCacheItem item;
            List<Tuple<DataCache, DataCacheOperations, DataCacheNotificationCallback, DataCacheNotificationDescriptor>> callbacks;
            lock (store)
            {
                var items = store.Regions[CacheStore.SystemRegion];
                if (!items.TryGetValue(key, out item) || !item.Version.Equals(version))
                    return false;
                items.Remove(key);
                callbacks = store.Callbacks.Where(c => (c.Item2 & DataCacheOperations.RemoveItem) != 0).ToList();
            }
            foreach (var callback in callbacks)
                callback.Item3(store.Name, item.RegionName, key, item.Version, DataCacheOperations.RemoveItem, callback.Item4);
            return true;
        }

        public IEnumerable<string> GetSystemRegions()
        {
            return new[] { CacheStore.SystemRegion };
        }

        /// <summary>The keys and values of the region as they are now.</summary>
        public IEnumerable<KeyValuePair<string, object>> GetObjectsInRegion(string region)
        {
            if (string.IsNullOrEmpty(region))
                throw new ArgumentNullException("region");
            lock (store)
            {
                Dictionary<string, DataCacheItem> items;
                if (!store.Regions.TryGetValue(region, out items))
                    throw new DataCacheException(string.Format("The region \"{0}\" is not in the cache \"{1}\".", region, store.Name));
                return items.Values.Select(i => new KeyValuePair<string, object>(i.Key, i.Value)).ToList();
            }
        }

        /// <summary>Calls <paramref name="clientCallback"/> for each of the given operations on any item of the cache.</summary>
        public DataCacheNotificationDescriptor AddCacheLevelCallback(DataCacheOperations filter, DataCacheNotificationCallback clientCallback)
        {
            if (clientCallback == null)
                throw new ArgumentNullException("clientCallback");
            var descriptor = new DataCacheNotificationDescriptor(store.Name, store.NextDelegateId());
            lock (store)
            {
                store.Callbacks.Add(Tuple.Create(this, filter, clientCallback, descriptor));
            }
            return descriptor;
        }

        internal void RemoveCallbacks()
        {
            lock (store)
            {
                store.Callbacks.RemoveAll(c => c.Item1 == this);
            }
        }

        private static void CheckKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");
        }
    }
}
