/*
 * Defines the bubble chart entity model as a tree node with two Int32 diameter bounds and a
 * collection of chart items, each created and registered as a child node in the constructor. Dirty
 * tracking combines the base state with each child's state. Clone builds a fresh BubbleChartModel,
 * whose constructor already made its own child nodes, and copies values into them. It can
 * optionally mark the copy as new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartModelGenerated : MVCEntityModelBase
    {
		private  Int32ValueNode _diameterMax;
		private  Int32ValueNode _diameterMin;
		private  BubbleChartItemModelValueNodeCollectionValueNode _items;
		
		public virtual  Int32ValueNode DiameterMax
		{
			get
			{
				return _diameterMax;
			}
		
			protected set
			{
				_diameterMax = value;
			}
		}

		public virtual  Int32ValueNode DiameterMin
		{
			get
			{
				return _diameterMin;
			}
		
			protected set
			{
				_diameterMin = value;
			}
		}

		public virtual  BubbleChartItemModelValueNodeCollectionValueNode Items
		{
			get
			{
				return _items;
			}
		
			protected set
			{
				_items = value;
			}
		}

		
		public override bool IsDirty
		{
			// Reads the backing fields directly, so each child node assigned in the constructor
			// must still be non-null.
			get { return base.IsDirty || _diameterMax.IsDirty || _diameterMin.IsDirty || _items.IsDirty; }
		}

		
		/// <summary>
		/// The same instances the properties return are added as children, so edits through a
		/// property show up in the tree; the validator is attached last.
		/// </summary>
		public BubbleChartModelGenerated()
		{
		    DiameterMax = new Int32ValueNode();
		    AddChildNode(DiameterMax);
		    DiameterMin = new Int32ValueNode();
		    AddChildNode(DiameterMin);
		    Items = new BubbleChartItemModelValueNodeCollectionValueNode();
		    AddChildNode(Items);
		
		    Validator = new BubbleChartModelValidator();
        }
		
		
		/// <summary>
		/// Keeps the source Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
		    return Clone(false);
		}
		
		public virtual BubbleChartModel Clone(bool markAsNew)
		{
		        
		    var newObj = new BubbleChartModel();
		    
		    // Copy DiameterMax
            newObj.DiameterMax.Value = this.DiameterMax.Value;

		    // Copy DiameterMin
            newObj.DiameterMin.Value = this.DiameterMin.Value;

		    // Copy Items
            if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
            {
			    // Items are copied only when the source holds at least one item; otherwise the
			    // copy keeps the empty collection node from its constructor. Each item value is
			    // cloned with the same markAsNew flag and wrapped in a new
			    // BubbleChartItemModelValueNode.
			    newObj.Items.Value = new NodeBase<BubbleChartItemModelValueNode>();
                foreach (var item in this.Items.Value)
                {
                    newObj.Items.Value.AddChildNode(new BubbleChartItemModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
		    
		    // Copy Id
            newObj.Id.Value = this.Id.Value;
            
            // The Id copied just above is replaced here, so a copy marked as new gets a
            // GenerateRandomId result instead of the source's Id.
            if (markAsNew)
            {
                newObj.MarkNew();
                newObj.Id = GenerateRandomId();
            }
		
		
			return newObj;
		}
		
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    /// <summary>
    /// Concrete type that Clone instantiates; it adds nothing to the generated base.
    /// </summary>
    [Serializable]
    public class BubbleChartModel : Generated.BubbleChartModelGenerated
    {
		
		public BubbleChartModel()
		{
			
		}
    }
}
