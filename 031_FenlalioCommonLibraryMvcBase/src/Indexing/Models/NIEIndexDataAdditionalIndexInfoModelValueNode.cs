/*
 * Wraps one additional index info model as a single value node. Both constructors, empty or given
 * a model, defer to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexDataAdditionalIndexInfoModelValueNode : Generated.NIEIndexDataAdditionalIndexInfoModelValueNodeGenerated
    {
        public NIEIndexDataAdditionalIndexInfoModelValueNode()
        {
        }

        public NIEIndexDataAdditionalIndexInfoModelValueNode(NIEIndexDataAdditionalIndexInfoModel value)
            : base(value)
        {
        }
    }
}
