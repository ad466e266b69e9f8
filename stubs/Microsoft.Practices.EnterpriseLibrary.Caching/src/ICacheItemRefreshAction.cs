// Stand-in for Enterprise Library Caching: a small in-memory replacement; only the members this project calls.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public enum CacheItemRemovedReason
    {
        Expired
    }

    /// <summary>Told about an item that the cache dropped because it expired.</summary>
    public interface ICacheItemRefreshAction
    {
        void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason);
    }
}
