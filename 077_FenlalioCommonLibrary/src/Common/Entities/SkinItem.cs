using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Common.Entities
{
    /// <summary>
    /// Skindaki logo tagleri öğesi
    /// </summary>
    public class SkinItem
    {
        /// <summary>
        /// logo taginin tüm verisi
        /// </summary>
        public SkinLogoWidget SkinLogoWidget { get; set; } = null;

        /// <summary>
        /// skindaki meta taginin tüm verisi
        /// </summary>
        public List<SkinMetaTag> SkinMetaTags { get; set; } = null;

        /// <summary>
        /// Skindaki DTD
        /// </summary>
        public List<SkinDTD> SkinDTDs { get; set; } = null;
    }
}
