using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Fenlalio.CommonLibrary.Common.Caching;

namespace Fenlalio.CommonLibrary.Caching
{
    /// <summary>
    /// Multi-level cache over the stores configured for this type, ordered fastest first; each
    /// key's insert time is kept in _keyTTL for hour-based expiry.
    /// </summary>
    public abstract class Cache<K, V> : ICache<K, V>, IFenlalioCache
    {
        /// <summary>
        /// One timestamp per key shared by all stores, not one per store. Every access locks the
        /// Dictionary itself.
        /// </summary>
        private Dictionary<K, DateTime> _keyTTL = new Dictionary<K, DateTime>();
        private ICacheStore<K, V>[] _stores;
        private string _language = "en";
        private string _languageTwoLetters = "en";
        /// <summary>
        /// Counters are incremented without Interlocked, so under concurrency they are approximate.
        /// </summary>
        private int _cacheHit;
        private int _cacheMiss;
        protected object _lockObject = new object();
        private string _cacheName;
        private ILog _logger = LogManager.GetLogger("Cache");
        
        protected abstract V AddInternal(K key);

        #region Public properties

        public int CacheHit
        {
            get { return _cacheHit; }
        }

        public int CacheMiss
        {
            get { return _cacheMiss; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Gets/sets the two letters language used on multilanguage caches
        /// </summary>
        public string LanguageTwoLetters
        {
            get { return _languageTwoLetters; }
            set { _languageTwoLetters = value; }
        }

        /// <summary>
        /// Only in-process stores are counted; items in any other store type are not included.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                foreach (ICacheStore<K, V> store in _stores)
                {
                    if (store is InProcessCacheStore<K, V>)
                        count += ((InProcessCacheStore<K, V>)store).Count;
                }
                return count;
            }
        }

        #endregion 

        #region Constructors

        public Cache()
        {
            // The stores come from CacheManager configuration and are fixed for the life of the
            // instance.
            _stores = CacheManager.INSTANCE.Configuration.GetStores<K, V>(this);
            // A cache with no store would make SearchInCache index past the array, so construction
            // fails early instead.
            if (_stores == null || _stores.Length == 0)
            {
                throw new InvalidOperationException("There is no store configured for the cache \"" + this.GetType().Name + "\"!");
            }
        }

        public Cache(IEnumerable<KeyValuePair<K, V>> values)
            : this()
        {
            AddRange(values);
        }

        #endregion

        #region ICache Members

        public virtual void Add(K key, V value)
        {
            Stopwatch sw = new Stopwatch();
            foreach (ICacheStore<K, V> store in _stores)
            {
                SetCacheName(store);
                sw.Start();

                // A null key is skipped, and an existing key is never overwritten: Add does not
                // update a cached value.
                if (key != null && !store.ContainsKey(key))
                {
                    // stop before logging to guarantee it doesnt count the log time
                    StopCounterAndLogResult(sw);

                    sw.Start();
                    store.Add(key, value);
                    StopCounterAndLogResult(sw);

                    // Add key to TTL
                    lock (_keyTTL)
                        _keyTTL[key] = DateTime.UtcNow;
                }

                // Covers the branch where nothing was added, so the running ContainsKey timing is
                // still stopped and logged.
                if (sw.IsRunning)
                {
                    StopCounterAndLogResult(sw);
                }
            }
        }

        public virtual void AddRange(IEnumerable<KeyValuePair<K, V>> values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }
            Stopwatch sw = new Stopwatch();
            foreach (ICacheStore<K, V> store in _stores)
            {
                SetCacheName(store);

                sw.Start();
                // BulkAdd is called once per store, and the TTL of every key is reset for each
                // store. values is enumerated once per store plus once per store again, so a
                // one-shot sequence would only be read the first time.
                store.BulkAdd(values);
                StopCounterAndLogResult(sw);

                // Add key to TTL
                foreach (KeyValuePair<K, V> keyValuePair in values)
                {
                    lock (_keyTTL)
                        _keyTTL[keyValuePair.Key] = DateTime.UtcNow;
                }
            }
        }

        /// <summary>
        /// Clear the cache
        /// </summary>
        public virtual void ClearCache()
        {
            Stopwatch sw = new Stopwatch();
            foreach (ICacheStore<K, V> store in _stores)
            {
                lock (store)
                {
                    SetCacheName(store);
                    sw.Start();
                    store.Clear();
                    StopCounterAndLogResult(sw);
                    // TTLs are cleared for all keys after each store is cleared.
                    lock (_keyTTL)
                        _keyTTL.Clear();
                }
            }
        }

        public virtual bool ContainsKey(K key)
        {
            Stopwatch sw = new Stopwatch();
            foreach (ICacheStore<K, V> store in _stores)
            {
                // TTL expired?
                bool expiredTTL;
                lock (_keyTTL)
                    expiredTTL = _keyTTL.ContainsKey(key) && _keyTTL[key].AddHours(CacheTTLSection.GetSection().GetTTL(this.GetType().ToString())) < DateTime.UtcNow;

                SetCacheName(store);
                sw.Start();
                if (store.ContainsKey(key) && !expiredTTL)
                {
                    StopCounterAndLogResult(sw);
                    return true;
                }
                StopCounterAndLogResult(sw);
            }
            return false;
        }

        /// <summary>
        /// Removes the key from every store and drops its TTL.
        /// </summary>
        protected virtual void Remove(K key)
        {
            Stopwatch sw = new Stopwatch();
            foreach (ICacheStore<K, V> store in _stores)
            {
                lock (store)
                {
                    SetCacheName(store);
                    sw.Start();
                    store.Remove(key);
                    StopCounterAndLogResult(sw);
                    lock (_keyTTL)
                        _keyTTL.Remove(key);
                }
            }
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Searches stores in order; on a hit, i is the index of the store holding the value, and
        /// on a miss i equals _stores.Length.
        /// </summary>
        protected bool SearchInCache(K key, out int i, out ICacheStore<K, V> store, out V value)
        {
            Stopwatch sw = new Stopwatch();

            i = 0;
            store = null;
            do
            {
                // Requires at least one store; the constructor ensures this.
                store = _stores[i];

                // TTL expired?
                bool expiredTTL;
                lock (_keyTTL)
                    expiredTTL = _keyTTL.ContainsKey(key) && _keyTTL[key].AddHours(CacheTTLSection.GetSection().GetTTL(this.GetType().ToString())) < DateTime.UtcNow;

                SetCacheName(store);
                sw.Start();
                // An expired key counts as a miss even if the store still holds a value, which
                // makes Get reload it.
                if (store.Get(key, out value) && !expiredTTL)
                {
                    StopCounterAndLogResult(sw);
                    _cacheHit++;
                    return true;
                }
                i++;
                StopCounterAndLogResult(sw);
            } while (store != null && i < _stores.Length);

            // A miss always returns default(V), even if a store returned a value for an expired
            // key.
            value = default(V);

            return false;
        }
        #endregion

        #region ICacheRead<K,V> Members

        public virtual V Get(K key)
        {
            Stopwatch sw = new Stopwatch();

            V value;
            ICacheStore<K, V> store;
            int i, max;

            // Double-checked search: the first lookup runs without the lock; the second, under
            // _lockObject, keeps two threads from both calling AddInternal for the same key.
            if (!SearchInCache(key, out i, out store, out value))
            {
                // full lock - optimize this
                lock (_lockObject)
                {
                    // re-search
                    if (!SearchInCache(key, out i, out store, out value))
                    {
                        // not found at all
                        value = AddInternal(key);

                        _cacheMiss++;

                        // the store i is the first one found with the item cached ([0, "Count"])
                        max = _stores.Length;

                        // put value on all the possible stores
                        for (i = max - 1; i >= 0; i--)
                        {
                            store = _stores[i];

                            SetCacheName(store);
                            sw.Start();
                            store.Add(key, value);
                            StopCounterAndLogResult(sw);

                            // save key TTL
                            lock (_keyTTL)
                                _keyTTL[key] = DateTime.UtcNow;
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Temporary workaround to avoid marketplace contentitem caching when TFS build machine dosnt have a local copy of Marketplace Database to transform content
        /// </summary>
        public virtual void RemoveForMarketplaceContentItem(K key)
        {
            Remove(key);
        }

        /// <summary>
        /// Temporary workaround to avoid marketplace contentitem caching when TFS build machine dosnt have a local copy of Marketplace Database to transform content
        /// </summary>
        public virtual V GetForMarketplaceContentItemTemp(K key)
        {
            V value;
            ICacheStore<K, V> store;
            int i;

            if (!SearchInCache(key, out i, out store, out value))
            {
                // full lock - optimize this
                lock (_lockObject)
                {
                    // re-search
                    if (!SearchInCache(key, out i, out store, out value))
                    {
                        // On a miss nothing is loaded or stored; the caller gets default(V).
                        _cacheMiss++;

                        // the store i is the first one found with the item cached ([0, "Count"])
                        i = _stores.Length;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Temporary workaround to avoid marketplace contentitem caching when TFS build machine dosnt have a local copy of Marketplace Database to transform content
        /// </summary>
        public virtual V AddForMarketplaceContentItem(K key, V content)
        {
            Stopwatch sw = new Stopwatch();

            V value;
            ICacheStore<K, V> store;
            int i;

            if (!SearchInCache(key, out i, out store, out value))
            {
                // full lock - optimize this
                lock (_lockObject)
                {
                    // re-search
                    if (!SearchInCache(key, out i, out store, out value))
                    {
                        _cacheMiss++;

                        // the store i is the first one found with the item cached ([0, "Count"])
                        i = _stores.Length;
                    }
                    // i is the index of the store that hit, or _stores.Length on a miss. Only the
                    // stores before it get the value: with 3 stores and a hit in store 2, stores 1
                    // and 0 are filled.
                    if (i > 0)
                    {
                        // put value on all the previous caches
                        for (i--; i >= 0; i--)
                        {
                            store = _stores[i];
                            SetCacheName(store);

                            sw.Start();
                            // The supplied content is stored, but the returned value is the one
                            // found, or default(V) on a miss. No TTL is recorded for these
                            // entries.
                            store.Add(key, content);
                            StopCounterAndLogResult(sw);
                        }
                    }
                }
            }
            return value;
        }

        #endregion

        #region ICacheReadWithEnumerate<K,V> Members

        /// <summary>
        /// Returns a snapshot from the first in-process store only, or null when no in-process
        /// store is configured.
        /// </summary>
        public virtual Dictionary<K, V> GetAll()
        {
            Stopwatch sw = new Stopwatch();
            foreach (ICacheStore<K, V> store in _stores)
            {
                if (store is InProcessCacheStore<K, V>)
                {
                    _cacheName = "InProcess";
                    if (store is InProcessCacheStore<K, V>)
                    {
                        InProcessCacheStore<K, V> inProcessCacheStore = (InProcessCacheStore<K, V>)store;
                        sw.Start();
                        Dictionary<K, V> cache = inProcessCacheStore.GetAll();
                        StopCounterAndLogResult(sw);
                        return cache;
                    }
                }
            }

            return null;
        }

        #endregion

        #region Private Members

        private void StopCounterAndLogResult(Stopwatch executionTime)
        {
            executionTime.Stop();
            // Logs one line per store call as cache name;cache type;elapsed ms, then resets the
            // stopwatch so it can be reused.
            _logger.InfoFormat("{0};{1};{2} ms", _cacheName, this.GetType().Name, Convert.ToInt32(executionTime.ElapsedMilliseconds));
            executionTime.Reset();
        }

        private void SetCacheName(ICacheStore<K, V> cacheStore)
        {
            // The name is only set for in-process stores; other store types keep whatever name was
            // set before.
            if (cacheStore is InProcessCacheStore<K, V>)
            {
                _cacheName = "InProcess";
            }
        }

        /// <summary>
        /// Fills the cache ahead of use; a cache that loads on demand has nothing to do here.
        /// </summary>
        public virtual void WarmUp()
        {
        }

        /// <summary>
        /// Every cached entry as text, by key.
        /// </summary>
        public virtual Dictionary<string, string> GetFullInfo()
        {
            Dictionary<string, string> rslt = new Dictionary<string, string>();
            foreach (KeyValuePair<K, V> entry in GetAll())
            {
                rslt[Convert.ToString(entry.Key)] = String.Format("Value: {0}", entry.Value);
            }
            return rslt;
        }

        /// <summary>
        /// Removes one entry, its key given as text.
        /// </summary>
        public virtual void RemoveSingleEntry(string key)
        {
            Remove((K)Convert.ChangeType(key, typeof(K)));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{0} Items | {1} Hit | {2} Miss", Count, CacheHit, CacheMiss);
        }
        #endregion
    }
}
