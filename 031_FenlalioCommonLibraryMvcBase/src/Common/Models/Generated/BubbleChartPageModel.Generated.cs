/*
 * Defines the bubble chart page model, which holds the page's initial action and current
 * perspective as optional enum values with fallbacks. It wraps a single BubbleChartModel value
 * node as its only child. The constructor stores both enum values, sets the node identifier, adds
 * the chart child and attaches the page validator. IsDirty covers the base state and that child.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartPageModelGenerated : MVCInstanceModelBase
    {
		/// <summary>
		/// Null means no perspective has been chosen; CurrentPerspective then reports Default
		/// without storing it.
		/// </summary>
		private Nullable<BubbleChartPagePerspectiveEnum> _enumCurrentPerspective = null;
		private Nullable<BubbleChartPageInitActionEnum> _initAction;
		private BubbleChartModelValueNode _bubbleChartObject;
		
		
		
		
		
		/// <summary>
		/// Unlike CurrentPerspective, this getter writes Index into the field the first time it is
		/// read while unset, so later reads return the stored value.
		/// </summary>
		public BubbleChartPageInitActionEnum InitAction
		{
			get
			{
		        if(_initAction == null)
		        {
					_initAction = BubbleChartPageInitActionEnum.Index;
		        }
				return _initAction.Value;
			}
		
			set
			{
				_initAction = value;
			}
		}
		
		
		public BubbleChartPagePerspectiveEnum CurrentPerspective
		{
			get
			{
				if(_enumCurrentPerspective == null)
				{
					return BubbleChartPagePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
		
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		public virtual BubbleChartModelValueNode BubbleChartObject
		{
			get
			{
				return _bubbleChartObject;
			}
		
			protected set
			{
				_bubbleChartObject = value;
			}
		}

			
		public override bool IsDirty
		{
			// Expects the chart child created in the constructor to still be assigned.
			get { return base.IsDirty || _bubbleChartObject.IsDirty; }
		}
	
		/// <summary>
		/// Either argument may be null. For example, (null, null) yields InitAction Index and
		/// CurrentPerspective Default when read.
		/// </summary>
		public BubbleChartPageModelGenerated(Nullable<BubbleChartPageInitActionEnum> initAction, Nullable<BubbleChartPagePerspectiveEnum> initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
		
		    // Names the node "BubbleChartPageModel" and sets its owner to this instance.
		    NodeId = new NodeIdentifier()
		    {
		        Name = "BubbleChartPageModel",
		        Owner = this
		    };
		    BubbleChartObject = new BubbleChartModelValueNode();
		    AddChildNode(BubbleChartObject);
		
		    Validator = new BubbleChartPageModelValidator();
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartPageModel : Generated.BubbleChartPageModelGenerated
    {
		
		public BubbleChartPageModel(Nullable<BubbleChartPageInitActionEnum> initAction, Nullable<BubbleChartPagePerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
        }
    }
}
