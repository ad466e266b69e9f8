/*
 * Holds CacheTTL entries written under the CacheTTL tag as a basic map and keyed by each entry's
 * Name.
 */
using System.Configuration;

namespace Fenlalio.CommonLibrary.Common.Caching
{
    [ConfigurationCollection(typeof(CacheTTL), AddItemName = "CacheTTL",
                             CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public class CacheTTLCollection : ConfigurationElementCollection
    {
        public CacheTTL this[int index]
        {
            get { return BaseGet(index) as CacheTTL; }
            // Any element already at this position is removed first, so the new one takes its
            // place instead of shifting the rest.
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new CacheTTL();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Name is the key the collection uses to tell its entries apart.
            return ((CacheTTL)element).Name;
        }
    }
}
