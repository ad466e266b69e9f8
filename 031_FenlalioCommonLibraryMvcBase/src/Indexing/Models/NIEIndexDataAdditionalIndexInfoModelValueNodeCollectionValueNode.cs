/*
 * Concrete collection of model value nodes, typed on both the value node wrapper and the model it
 * wraps, with no added behaviour.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNode : Generated.NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNodeGenerated
    {
        public NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNode()
        {
        }
    }
}
