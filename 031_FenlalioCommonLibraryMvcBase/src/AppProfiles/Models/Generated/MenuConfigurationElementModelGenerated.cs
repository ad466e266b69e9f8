/*
 * Represents one element of a menu configuration that points at a menu item, has an order and a
 * visibility flag, and can hold nested child elements, forming a tree. The ChildElements setter
 * hooks the collection's add and remove events so that each child's ParentElementId follows the
 * element it sits under. Clone copies the element and, recursively, its children, optionally
 * marking the copy new with a fresh id, and then points every copied child at the copy's id. The
 * other abstract classes wrap the element for single value nodes, plain collections and collection
 * value nodes.
 */
using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    public abstract class MenuConfigurationElementModelGenerated : MVCEntityModelBase
    {
        #region Fields

		private Int64ValueNode _menuItemId;
		/// <summary>
		/// Nested elements, whose add and remove events drive each child's ParentElementId.
		/// </summary>
		private MenuConfigurationElementModelValueNodeCollectionValueNode _childElements;
		private Int32ValueNode _order;
		private BooleanValueNode _isVisible;
		private Int64ValueNode _parentElementId;

        #endregion

        #region Properties

         
		public virtual Int64ValueNode MenuItemId
		{
		    get { return _menuItemId; }
		    protected set { _menuItemId = value; }
		}
		         
		public virtual MenuConfigurationElementModelValueNodeCollectionValueNode ChildElements
		{
		    get { return _childElements; }
		    protected set
		        {
		            // Comparing first keeps a reassignment of the same collection from subscribing
		            // the handlers twice. Unsubscribing from the old collection stops it from
		            // writing into children after it has been replaced.
		            if (_childElements != value)
		            {
		                if (_childElements != null)
		                {
		                    _childElements.AddedValueItem -= ChildElementsOnAddedValueItem;
		                    _childElements.RemovedValueItem -= ChildElementsOnRemovedValueItem;
		                }
		                _childElements = value;
		                if (_childElements != null)
		                {
		                    _childElements.AddedValueItem += ChildElementsOnAddedValueItem;
		                    _childElements.RemovedValueItem += ChildElementsOnRemovedValueItem;
		                }
		            }
		        }
		}

	    private void ChildElementsOnRemovedValueItem(MenuConfigurationElementModelValueNode childNode)
	    {
	        // Detaching a child clears its parent link to null. childNode.Value must be set, or
	        // this throws.
	        childNode.Value.ParentElementId.Value = null;
	    }

	    private void ChildElementsOnAddedValueItem(MenuConfigurationElementModelValueNode childNode)
	    {
            // The parent id is read at the moment of the add, so a child keeps the old value if
            // this element's Id changes later.
            childNode.Value.ParentElementId.Value = this.Id.Value;
	    }

		         
		public virtual Int32ValueNode Order
		{
		    get { return _order; }
		    protected set { _order = value; }
		}
		         
		public virtual BooleanValueNode IsVisible
		{
		    get { return _isVisible; }
		    protected set { _isVisible = value; }
		}
		         
		public virtual Int64ValueNode ParentElementId
		{
		    get { return _parentElementId; }
		    protected set { _parentElementId = value; }
		}
		
        public override bool IsDirty
        {
            get
            {
                // _childElements is dereferenced here too, so ChildElements must stay non-null for
                // IsDirty to work.
                return base.IsDirty || _menuItemId.IsDirty || _childElements.IsDirty || _order.IsDirty || _isVisible.IsDirty || _parentElementId.IsDirty;
            }
        }

        #endregion

        #region Methods

		public MenuConfigurationElementModelGenerated() 
        {
            MenuItemId = new Int64ValueNode();
            this.AddChildNode(MenuItemId);
            ChildElements = new MenuConfigurationElementModelValueNodeCollectionValueNode();
            this.AddChildNode(ChildElements);
            Order = new Int32ValueNode();
            this.AddChildNode(Order);
            IsVisible = new BooleanValueNode();
            this.AddChildNode(IsVisible);
            ParentElementId = new Int64ValueNode();
            this.AddChildNode(ParentElementId);            Validator = new MenuConfigurationElementModelValidator();
        }
		
		public override object Clone()
        {
            // Plain Clone keeps the same Id, so the copy and the source share identity.
            return Clone(false);
        }

        public virtual MenuConfigurationElementModel Clone(bool markAsNew)
        {
           var newNode = new MenuConfigurationElementModel();

            newNode.MenuItemId.Value = this.MenuItemId.Value;
            // Children are cloned only when the source holds at least one. With none, the copy
            // keeps whatever ChildElements value its constructor left.
            if (ChildElements.HasValue && ChildElements.Value.ChildNodesCount > 0)
            {
                newNode.ChildElements.Value = new NodeBase<MenuConfigurationElementModelValueNode>();
                foreach (var childNode in ChildElements.Value)
                {
                    // Each child is cloned with the same markAsNew flag and wrapped in a new value
                    // node, so marking new reaches every level of the tree.
                    newNode.ChildElements.Value.AddChildNode(
                        new MenuConfigurationElementModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            newNode.Order.Value = this.Order.Value;
            newNode.IsVisible.Value = this.IsVisible.Value;
            newNode.Id.Value = this.Id.Value;
            newNode.ParentElementId.Value = this.ParentElementId.Value;
            if (markAsNew)
            {
                newNode.MarkNew();
                // The Id node itself is replaced here, after Id.Value was copied above. For
                // example, a source with Id 5 cloned with markAsNew ends up with the
                // GenerateRandomId result, while Clone(false) keeps 5.
                newNode.Id = GenerateRandomId();
            }
            // The children were stamped before the clone's id was set, so they are linked again.
            if (newNode.ChildElements.HasValue)
            {
                foreach (var childNode in newNode.ChildElements.Value)
                {
                    // After this loop each copied child's ParentElementId equals the clone's
                    // Id.Value, while the clone's own ParentElementId stays the source's value.
                    childNode.Value.ParentElementId.Value = newNode.Id.Value;
                }
            }

            return newNode;
        }
        #endregion
    }

    [Serializable]
    public abstract class MenuConfigurationElementModelValidatorGenerated : NodeValidator<MenuConfigurationElementModel>
    {
        /// <summary>
        /// Every element passes, since no field is checked.
        /// </summary>
        protected override bool OnValidate(MenuConfigurationElementModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class MenuConfigurationElementModelValueNodeGenerated : MVCEntityModelValueNodeBase<MenuConfigurationElementModel>
    {
        #region Constructors

        public MenuConfigurationElementModelValueNodeGenerated()
        {        
        }
    
        public MenuConfigurationElementModelValueNodeGenerated(MenuConfigurationElementModel value) : base(value)
        {
        }

        #endregion
    }

    [Serializable]
    public abstract class MenuConfigurationElementModelCollectionGenerated : NodeBase<MenuConfigurationElementModel>
    {
        #region Properties
        #endregion

        #region Methods

        protected MenuConfigurationElementModelCollectionGenerated() 
        { 
        }
        #endregion
    }

    [Serializable]
    public abstract class MenuConfigurationElementModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MenuConfigurationElementModelValueNode, MenuConfigurationElementModel>
    {
        protected MenuConfigurationElementModelValueNodeCollectionValueNodeGenerated() { }
    }
}
