/*
 * Keeps a lazily filled Dictionary and locks on that Dictionary itself for every access. Get
 * returns the stored value, or calls the loader given at construction and stores the result. Add
 * skips null values and keys already present, so the first value for a key wins. ClearCache runs
 * its optional callback while still holding the lock.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace Fenlalio.CommonLibrary.Caching
{
    public class CacheInstance<K, V>
    {
        public Dictionary<K, V> Cache { get; private set; }

        private Func<K, V> GetInternal { get; set; }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public CacheInstance(Func<K, V> getInternal)
        {
            Cache = new Dictionary<K, V>();
            GetInternal = getInternal;
        }

        /// <summary>
        /// The callback runs before the lock is released, so no Get can see the emptied Dictionary
        /// in between.
        /// </summary>
        public virtual void ClearCache(Action action)
        {
            lock (Cache)
            {
                Cache.Clear();
                if (action != null)
                {
                    action();
                }
            }
        }

        /// <summary>
        /// A null loader result is returned but not stored, so the next Get for that key calls the
        /// loader again.
        /// </summary>
        public virtual V Get(K key)
        {
            V value;

            // The Dictionary is read only under the lock that guards every write, so the loader
            // runs at most once for a key.
            lock (Cache)
            {
                if (!Cache.TryGetValue(key, out value))
                {
                    value = Get(key, GetInternal);
                    // Add takes the same lock again, which works because Monitor locks are
                    // reentrant on one thread.
                    Add(key, value);
                }
            }

            return value;
        }

        public void Add(K key, V value)
        {
            if (value != null)
            {
                lock (Cache)
                {
                    if (!Cache.ContainsKey(key))
                    {
                        Cache.Add(key, value);
                    }
                }
            }
            else
            {
                if (log.IsDebugEnabled)
                {
                    // GetCurrentMethod here is Add, so the logged type is CacheInstance itself,
                    // not the caller's cache.
                    log.DebugFormat("Key \"{0}\" returned value null for cache \"{1}\"", key, MethodBase.GetCurrentMethod().DeclaringType.ToString());
                }
            }
        }

        public void Remove(K key)
        {
            if (key != null)
            {
                lock (Cache)
                {
                    Cache.Remove(key);
                }
            }
        }

        /// <summary>
        /// Duplicate keys keep the existing entry, and null values are skipped, as in the single
        /// Add.
        /// </summary>
        public void Add(Dictionary<K, V> values)
        {
            lock (Cache)
            {
                foreach (KeyValuePair<K, V> pair in values)
                {
                    Add(pair.Key, pair.Value);
                }
            }
        }

        private V Get(K key, Func<K, V> addAction)
        {
            return addAction(key);
        }
    }
}
