/*
 * Typed tree node whose children are BubbleChartModel instances. The abstract generated base and
 * the concrete class add no members beyond a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartModelCollectionGenerated : NodeBase<BubbleChartModel>
    {
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartModelCollection : Generated.BubbleChartModelCollectionGenerated
    {
		public BubbleChartModelCollection()
		{
		}
    }
}
