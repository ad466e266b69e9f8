/*
 * Concrete, serializable bubble chart item types. Each inherits its fields, cloning and validation
 * from its generated base and adds no members. The value node's parameterless and value
 * constructors forward to the generated node constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class BubbleChartItemModel : BubbleChartItemModelGenerated
	{
	}

	[Serializable]
	public class BubbleChartItemModelValueNode : BubbleChartItemModelValueNodeGenerated
	{
		public BubbleChartItemModelValueNode()
		{
		}

		public BubbleChartItemModelValueNode(BubbleChartItemModel value): base(value)
		{
		}
	}

	[Serializable]
	public class BubbleChartItemModelCollection : BubbleChartItemModelCollectionGenerated
	{
	}

	[Serializable]
	public class BubbleChartItemModelValueNodeCollectionValueNode : BubbleChartItemModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class BubbleChartItemModelValidator : BubbleChartItemModelValidatorGenerated
	{
	}

}
