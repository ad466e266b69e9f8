// Stand-in for Enterprise Library Caching: a small in-memory replacement; only the members this project calls.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public static class CacheFactory
    {
        private static readonly ICacheManager defaultManager = new InMemoryCacheManager();

        /// <summary>The one process-wide cache manager.</summary>
        public static ICacheManager GetCacheManager()
        {
            return defaultManager;
        }

        private sealed class Entry
        {
            public object Value;
            public ICacheItemRefreshAction RefreshAction;
            public ICacheItemExpiration[] Expirations;
        }

        // A thread-safe dictionary; an item whose expiration says so is dropped when it is next
        // read or counted, and its refresh action is told.
        private sealed class InMemoryCacheManager : ICacheManager
        {
            private readonly ConcurrentDictionary<string, Entry> items = new ConcurrentDictionary<string, Entry>();

            public int Count
            {
                get { return items.Keys.Count(key => Live(key) != null); }
            }

            public void Add(string key, object value, CacheItemPriority scavengingPriority, ICacheItemRefreshAction refreshAction, params ICacheItemExpiration[] expirations)
            {
                items[key] = new Entry { Value = value, RefreshAction = refreshAction, Expirations = expirations ?? new ICacheItemExpiration[0] };
            }

            public object GetData(string key)
            {
                Entry entry = Live(key);
                return entry == null ? null : entry.Value;
            }

            public void Remove(string key)
            {
                Entry removed;
                items.TryRemove(key, out removed);
            }

            private Entry Live(string key)
            {
                Entry entry;
                if (!items.TryGetValue(key, out entry)) return null;
                if (!entry.Expirations.Any(e => e != null && e.HasExpired())) return entry;
                // Removes only this very entry, so an item added meanwhile under the key stays.
                bool dropped = ((ICollection<KeyValuePair<string, Entry>>)items).Remove(new KeyValuePair<string, Entry>(key, entry));
                if (dropped && entry.RefreshAction != null)
                    entry.RefreshAction.Refresh(key, entry.Value, CacheItemRemovedReason.Expired);
                return null;
            }
        }
    }
}
