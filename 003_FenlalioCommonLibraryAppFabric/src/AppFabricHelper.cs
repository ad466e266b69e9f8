/*
 * Builds an AppFabric cache client factory for one cache host and port, with the security mode and
 * protection level both set to None.
 */
using Microsoft.ApplicationServer.Caching;

namespace Fenlalio.CommonLibrary.AppFabric
{
    public static class AppFabricHelper
    {
        public static DataCacheFactory CreateDataCacheFactory(string cacheServerHost, int cacheServerPort)
        {
            DataCacheServerEndpoint[] servers = new[]
            {
                new DataCacheServerEndpoint(cacheServerHost, cacheServerPort)
            };

            DataCacheFactoryConfiguration config = new DataCacheFactoryConfiguration
            {
                Servers = servers,
                SecurityProperties = new DataCacheSecurity(DataCacheSecurityMode.None,DataCacheProtectionLevel.None)
            };

            // The caller disposes the returned factory, as ListCacheItems does with a using block.
            return new DataCacheFactory(config);
        }
    }
}
