/*
 * Value node that wraps one BubbleChartModel through the entity model value node base. The
 * constructors can leave the node without a value or pass a model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartModelValueNodeGenerated : MVCEntityModelValueNodeBase<BubbleChartModel>
    {

		public BubbleChartModelValueNodeGenerated()
		{
			
		}
		
		/// <summary>
		/// Passes the model to the base as the node's value.
		/// </summary>
		public BubbleChartModelValueNodeGenerated(BubbleChartModel value) : base(value)
		{
			
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartModelValueNode : Generated.BubbleChartModelValueNodeGenerated
    {
		
		public BubbleChartModelValueNode()
		{
			
		}
		
		public BubbleChartModelValueNode(BubbleChartModel value) : base(value)
		{
			
		}
    }
}
