// Stand-in for Enterprise Library Caching: a small in-memory replacement; only the members this project calls.
namespace Microsoft.Practices.EnterpriseLibrary.Caching.Expirations
{
    public interface ICacheItemExpiration
    {
        bool HasExpired();
    }
}
