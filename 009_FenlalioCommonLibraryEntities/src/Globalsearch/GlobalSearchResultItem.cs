using System;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    /**
	 * Entity class that defines an Global sarch result item
	 */
	[Serializable]
	public class GlobalSearchResultItem : GlobalSearchResultItemGenerated
    {
        /// <summary>
        /// Public parameterless constructor, which XmlSerializer requires to create instances when
        /// deserializing.
        /// </summary>
        public GlobalSearchResultItem() : base()
        {
        }
    }
}
