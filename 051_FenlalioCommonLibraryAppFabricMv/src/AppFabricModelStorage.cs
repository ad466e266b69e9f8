/*
 * Keeps MVC instance models in an AppFabric distributed cache as serialized byte arrays and uses
 * the DataCacheItemVersion returned by each cache call for versioned writes. Add and Get record
 * the version per key in _versions, and Update and Remove pass that version back, so a key must
 * first be added or read through this same instance. A cache-level notification for RemoveItem
 * drops the stored version when an item leaves the cache. _versions is shared between callers and
 * the notification callback and is locked on itself for writes. The factory owns the cache
 * connection until Dispose.
 */
using System;
using System.Collections.Generic;
using CodeMadeSimple.Common.Exceptions;
using Microsoft.ApplicationServer.Caching;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;

namespace Fenlalio.CommonLibrary.AppFabric.Mvc
{
    public class AppFabricModelStorage : SerializableModelPersister, IModelPersister, IDisposable
    {

        DataCache _cache;
        DataCacheFactory _cacheFactory;
        /// <summary>
        /// Last version seen for each key. Checks outside the lock are repeated inside it before
        /// the dictionary is changed.
        /// </summary>
        Dictionary<string, DataCacheItemVersion> _versions;
        /// <summary>
        /// Connection count used when a constructor overload takes no maxConnections argument.
        /// </summary>
        static int MAX_CONNECTIONS_DEFAULT_VALUE = 1;

        #region Contructor

        /// <param name="cacheServerHost">The host server name for the AppFabric cache.</param>
        /// <param name="cacheServerPort">The host server port for the AppFabric cache.</param>
        /// <param name="cacheName">The AppFabric cache name.</param>
        /// <param name="notificationsPoolTime">The notification pool time.</param>
        public AppFabricModelStorage(string cacheServerHost, int cacheServerPort, string cacheName, TimeSpan notificationsPoolTime) : this(cacheServerHost, cacheServerPort, cacheName, notificationsPoolTime, MAX_CONNECTIONS_DEFAULT_VALUE, false)
        {

        }

        /// <param name="cacheServerHost">The host server name for the AppFabric cache.</param>
        /// <param name="cacheServerPort">The host server port for the distributed cache.</param>
        /// <param name="cacheName">The AppFabric cache name.</param>
        /// <param name="notificationsPoolTime">The notification pool time.</param>
        /// <param name="maxConnections">The maximum number of connections the AppFabric cache should establish.</param>
        public AppFabricModelStorage(string cacheServerHost, int cacheServerPort, string cacheName, TimeSpan notificationsPoolTime, int maxConnections)
            : this(cacheServerHost, cacheServerPort, cacheName, notificationsPoolTime, maxConnections, false)
        {

        }

        /// <param name="cacheServerHost">The host server name for the distributed cache.</param>
        /// <param name="cacheServerPort">The host server port for the distributed cache.</param>
        /// <param name="cacheName">The AppFabric cache name.</param>
        /// <param name="notificationsPoolTime">The notification pool time.</param>
        /// <param name="maxConnections">The maximum number of connections the AppFabric cache should establish.</param>
        /// <param name="compress">Whether to compress the stream or not.</param>
        public AppFabricModelStorage(string cacheServerHost, int cacheServerPort, string cacheName, TimeSpan notificationsPoolTime, int maxConnections, bool compress) : base(compress)
        {
            if (string.IsNullOrEmpty(cacheServerHost))
                throw ExceptionsHelper.GetStringArgumentException("cacheServerHost", cacheServerHost);

            // Port zero passes this check; only negative values are rejected.
            if (cacheServerPort < 0)
                throw new ArgumentOutOfRangeException("cacheServerPort", "The cache server port cannot be lower than zero!");

            if (string.IsNullOrEmpty(cacheName))
                throw ExceptionsHelper.GetStringArgumentException("cacheName", cacheName);

            var servers = new[] 
            { 
                new DataCacheServerEndpoint(cacheServerHost, cacheServerPort)
            };

            // Only one server endpoint is configured, with no security or protection.
            // Notifications use a queue length of 1 and poll every notificationsPoolTime.
            var configuration = new DataCacheFactoryConfiguration
            {
                MaxConnectionsToServer = maxConnections,
                Servers = servers,
                SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None, DataCacheProtectionLevel.None),
                NotificationProperties = new DataCacheNotificationProperties(1, notificationsPoolTime)
            };

            this._cacheFactory = new DataCacheFactory(configuration);
            this._cache = this._cacheFactory.GetCache(cacheName);

            // The callback runs only for RemoveItem operations on the named cache. Without it,
            // versions of removed items would stay in _versions, and a later Add of the same key
            // would be refused here.
            this._cache.AddCacheLevelCallback(DataCacheOperations.RemoveItem, OnItemRemovedCallback);

            this._versions = new Dictionary<string, DataCacheItemVersion>();
        }

        #endregion

        #region Events

        /// <summary>
        /// Callback for when the cached model is removed to update the current versions dictionary cache.
        /// </summary>
        private void OnItemRemovedCallback(string cacheName, string regionName, string key, DataCacheItemVersion version, DataCacheOperations cacheOperation, DataCacheNotificationDescriptor nd)
        {
            if (cacheOperation == DataCacheOperations.RemoveItem)
            {
                // Quick check without the lock, then a second check under the lock, because
                // another thread may remove the key in between.
                if (this._versions.ContainsKey(key))
                {
                    lock (this._versions)
                    {
                        if (this._versions.ContainsKey(key))
                        {
                            this._versions.Remove(key);
                        }                        
                    }
                }
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Both null checks make a second call do nothing. After Dispose, _cache is null, so the
        /// persister methods can no longer reach the cache.
        /// </summary>
        public void Dispose()
        {
            if (this._cacheFactory != null)
            {
                this._cacheFactory.Dispose();
                this._cacheFactory = null;
            }
            if (this._cache != null)
                this._cache = null;
        }

        #endregion

        #region IModelPersister
        public void Add(string key, MVCInstanceModelBase model)
        {
            bool addWasSuccessful = false;
            // The key is added only if this instance holds no version for it. For example, after
            // Get("a") succeeds, a call to Add("a", m) skips the cache call and throws below.
            if (!this._versions.ContainsKey(key))
            {
                lock (this._versions)
                {
                    if (!this._versions.ContainsKey(key))
                    {
                        // The version returned by the cache is stored so that a later Update or
                        // Remove can pass it back.
                        var version = this._cache.Add(key, base.SerializeModel(model));

                        this._versions.Add(key, version);
                        addWasSuccessful = true;
                    }
                }
            }

            // Reached when the key was already tracked, whether it was found before or after the
            // lock.
            if (!addWasSuccessful)
                throw new Exception("Could not add!");
        }
        public MVCInstanceModelBase Get(string key)
        {
            MVCInstanceModelBase model = null;

            // On a miss, null is returned and _versions is left unchanged.
            var cacheItem = this._cache.GetCacheItem(key);

            if (cacheItem != null)
            {
                model = base.Deserialize((byte[])cacheItem.Value);
                lock (this._versions)
                {
                    // The indexer inserts or overwrites, so the next Update uses the version from
                    // this most recent read.
                    this._versions[key] = cacheItem.Version;
                }
            }

            return model;
        }
        public void Update(string key, MVCInstanceModelBase model)
        {
            bool updateWasSuccessful = false;
            // Update needs a version from an earlier Add or Get on this instance; otherwise it
            // throws below.
            if (this._versions.ContainsKey(key))
            {
                lock (this._versions)
                {
                    DataCacheItemVersion itemVersion = null;
                    if (this._versions.TryGetValue(key, out itemVersion))
                    {
                        // Put is given the remembered version, and the new version it returns
                        // replaces the old one for the next write.
                        this._versions[key] = this._cache.Put(key, base.SerializeModel(model), itemVersion);
                        updateWasSuccessful = true;
                    }
                }
            }

            if (!updateWasSuccessful)
                throw new Exception("Could not update!");
        }
        public void Remove(string key)
        {
            // The Dictionary indexer throws KeyNotFoundException for a key that was never added or
            // read here. The stored version is dropped later by the RemoveItem callback, not by
            // this method.
            this._cache.Remove(key, this._versions[key]);
        }
        public void Initialize()
        {
            // Always throws, so callers must not rely on this member.
            throw new NotImplementedException();
        }

        #endregion
    }

    public enum DebugSerializationMode
    {
        Binary,

        Xml,

        Compressed,
    }
}
