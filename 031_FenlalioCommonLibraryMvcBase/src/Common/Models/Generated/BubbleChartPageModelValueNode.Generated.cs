/*
 * Value node wrapping one BubbleChartPageModel, built on the general model value node base rather
 * than the entity base used for BubbleChartModel. It has an empty constructor and one that passes
 * a page model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartPageModelValueNodeGenerated : MVCModelValueNodeBase<BubbleChartPageModel>
    {

		public BubbleChartPageModelValueNodeGenerated()
		{
			
		}
		
		/// <summary>
		/// Hands the page model to the base as this node's value.
		/// </summary>
		public BubbleChartPageModelValueNodeGenerated(BubbleChartPageModel value) : base(value)
		{
			
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartPageModelValueNode : Generated.BubbleChartPageModelValueNodeGenerated
    {
		
		public BubbleChartPageModelValueNode()
		{
			
		}
		
		public BubbleChartPageModelValueNode(BubbleChartPageModel value) : base(value)
		{
			
		}
    }
}
