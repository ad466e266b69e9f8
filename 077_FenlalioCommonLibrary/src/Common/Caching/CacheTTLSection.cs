/*
 * Reads per-cache time-to-live values from the application configuration section named
 * CacheTTLSection, whose CacheConfig collection lists entries by Name. GetSection loads the
 * section once under double-checked locking and keeps it for the life of the process, falling back
 * to a new instance from the private constructor when the section is absent. GetTTL scans the
 * entries for an exact, case-sensitive name match and returns its TTL, using 12 when that entry
 * has no TTL or no entry matches.
 */
using System;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Common.Caching
{
    public class CacheTTLSection : ConfigurationSection
    {
        private static CacheTTLSection _instance;
        private static object _lock = new object();

        private static readonly ConfigurationProperty messagesElement =
                new ConfigurationProperty("CacheConfig", typeof(CacheTTLCollection), null,
                                          ConfigurationPropertyOptions.IsRequired);

        private CacheTTLSection()
        {
            base.Properties.Add(messagesElement);
        }

        public static CacheTTLSection GetSection()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        // The section is read only once, so configuration changes made later are
                        // not seen through this cached instance.
                        Object section = ConfigurationManager.GetSection("CacheTTLSection");

                        if (section == null)
                            _instance = new CacheTTLSection();
                        else
                            _instance = (CacheTTLSection)section;
                    }
                }
            }
            return _instance;
        }

        [ConfigurationProperty("CacheConfig", IsRequired = true, IsDefaultCollection = true)]
        private CacheTTLCollection Instances
        {
            get { return (CacheTTLCollection)base[messagesElement]; }
            set { base[messagesElement] = value; }
        }

        public int GetTTL(string cacheName)
        {
            foreach (CacheTTL c in Instances)
            {
                if (c.Name == cacheName)
                {
                    return c.TTL ?? 12;
                }
            }
            return 12;
        }

    }
}
