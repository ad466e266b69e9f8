/*
 * Collection value node whose entries are BubbleChartModelValueNode items carrying
 * BubbleChartModel values, built on the entity model collection base. Neither class adds members
 * beyond a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BubbleChartModelValueNode, BubbleChartModel>
    {
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartModelValueNodeCollectionValueNode : Generated.BubbleChartModelValueNodeCollectionValueNodeGenerated
    {
		
		public BubbleChartModelValueNodeCollectionValueNode()
		{
		}
    }
}
