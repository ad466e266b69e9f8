/*
 * Typed tree node whose children are BubbleChartPageModel instances. Each BubbleChartPageModel
 * must be built with its two optional enum arguments, since the page model has no parameterless
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartPageModelCollectionGenerated : NodeBase<BubbleChartPageModel>
    {
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartPageModelCollection : Generated.BubbleChartPageModelCollectionGenerated
    {
		public BubbleChartPageModelCollection()
		{
		}
    }
}
