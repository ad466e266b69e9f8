/*
 * Declares DynamicItem as a serializable, non-abstract subclass of DynamicItemGenerated that adds
 * only a public parameterless constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class DynamicItem : DynamicItemGenerated
    {
        #region Constructors
        public DynamicItem() : base()
        {  
        }
        #endregion

    }
}
