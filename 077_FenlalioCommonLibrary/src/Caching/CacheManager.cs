/*
 * Holds one replaceable ICacheConfiguration object. INSTANCE is a shared default created with
 * DefaultCacheConfiguration when the class is first used, and other instances can be built with
 * any non-null configuration. Only the constructor rejects null; the Configuration setter stores
 * whatever value it is given.
 */
using System;
using Fenlalio.CommonLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Caching
{
    /// <summary>
    /// Holds the cache configuration
    /// </summary>
    public class CacheManager
    {
        public static readonly CacheManager INSTANCE = new CacheManager();
        private ICacheConfiguration _configuration;

        public CacheManager() : this(new DefaultCacheConfiguration())
        {
        }

        public CacheManager(ICacheConfiguration config)
        {
            if (config == null)
                throw new ArgumentNullException("config");

            _configuration = config;
        }

        /// <summary>
        /// Gets or sets the cache configuration.
        /// </summary>
        /// <value>The cache configuration.</value>
        public ICacheConfiguration Configuration
        {
            get { return _configuration; }
            set { _configuration = value; }
        }
    }
}
