/*
 * Concrete collection node for additional index info models, adding nothing to its generated base
 * class.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexDataAdditionalIndexInfoModelCollection : Generated.NIEIndexDataAdditionalIndexInfoModelCollectionGenerated
    {
        public NIEIndexDataAdditionalIndexInfoModelCollection()
        {
        }
    }
}
