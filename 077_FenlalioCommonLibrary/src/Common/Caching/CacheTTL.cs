/*
 * Describes one configuration entry with a required Name key and a required integer TTL, and the
 * constructor adds both to the element's properties.
 */
using System.Configuration;

namespace Fenlalio.CommonLibrary.Common.Caching
{
    public class CacheTTL : ConfigurationElement
    {
        public CacheTTL()
        {
            this.Properties.Add(nameAttribute);
            this.Properties.Add(ttlAttribute);
        }

        [ConfigurationProperty("Name", IsKey = true, IsRequired = true)]
        public string Name
        {
            get { return this[nameAttribute] as string; }
            set { this[nameAttribute] = value; }
        }

        [ConfigurationProperty("TTL", IsRequired = true)]
        public int? TTL
        {
            // The "as int?" cast gives null when the stored value is not an int.
            get { return this[ttlAttribute] as int?; }
            set { this[ttlAttribute] = value; }
        }

        private static readonly ConfigurationProperty nameAttribute = new ConfigurationProperty("Name", typeof(string), null, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// When TTL is not set, this property falls back to 12.
        /// </summary>
        private static readonly ConfigurationProperty ttlAttribute = new ConfigurationProperty("TTL", typeof(int), 12, ConfigurationPropertyOptions.IsRequired);
    }
}
