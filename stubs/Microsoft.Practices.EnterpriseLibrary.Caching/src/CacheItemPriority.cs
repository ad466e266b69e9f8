// Stand-in for Enterprise Library Caching: a small in-memory replacement; only the members this project calls.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    /// <summary>Kept with the item; this cache never scavenges, so every item stays until removed or expired.</summary>
    public enum CacheItemPriority
    {
        Normal,
        NotRemovable
    }
}
