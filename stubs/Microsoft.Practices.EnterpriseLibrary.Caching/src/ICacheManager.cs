// Stand-in for Enterprise Library Caching: a small in-memory replacement; only the members this project calls.
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public interface ICacheManager
    {
        int Count { get; }

        /// <summary>Adds the item, replacing any item under the same key.</summary>
        void Add(string key, object value, CacheItemPriority scavengingPriority, ICacheItemRefreshAction refreshAction, params ICacheItemExpiration[] expirations);

        /// <summary>The item, or null when there is none or it has expired.</summary>
        object GetData(string key);

        void Remove(string key);
    }
}
