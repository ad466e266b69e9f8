/*
 * Defines the abstract base of the page-area model: seven typed value nodes that the constructor
 * creates and registers as child nodes, plus an attached validator. IsDirty combines the base flag
 * with each child's flag. Clone copies values field by field into a new DynamicPageAreaModel, and
 * can optionally mark the copy new with a fresh id. IsDirty and Clone dereference every backing
 * field, so each field must hold a node, as the constructor ensures.
 */
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using System;

using System.Web;


using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Model for DynamicPageArea, used for validation and manipulation via ASP.NET MVC layer. 
    /// </summary>
    [Serializable]
    public abstract class DynamicPageAreaModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        /// <summary>
        /// The setter is protected, so callers change Name.Value rather than swapping the node. A
        /// replacement node would not be the child that the constructor registered with
        /// AddChildNode.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }

        private DynamicPageAreaNameValueNode _area;
        public virtual DynamicPageAreaNameValueNode Area
        {
            get
            {
                return this._area;
            }
            protected set
            {
                this._area = value;
            }
        }

        private DynamicPageAreaOrientationValueNode _orientation;
        public virtual DynamicPageAreaOrientationValueNode Orientation
        {
            get
            {
                return this._orientation;
            }
            protected set
            {
                this._orientation = value;
            }
        }

        /// <summary>
        /// An Int16 node, so MaxItemCount is limited to -32768 to 32767.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _maxItemCount;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode MaxItemCount
        {
            get
            {
                return this._maxItemCount;
            }
            protected set
            {
                this._maxItemCount = value;
            }
        }

        /// <summary>
        /// Its Value is a NodeBase of Int64ValueNode children, which Clone rebuilds item by item.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _allowedItemsIds;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode AllowedItemsIds
        {
            get
            {
                return this._allowedItemsIds;
            }
            protected set
            {
                this._allowedItemsIds = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get
            {
                return this._activationState;
            }
            protected set
            {
                this._activationState = value;
            }
        }

        /// <summary>
        /// A separate Int64 value from the inherited Id; Clone copies both.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dynamicPageAreasId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DynamicPageAreasId
        {
            get
            {
                return this._dynamicPageAreasId;
            }
            protected set
            {
                this._dynamicPageAreasId = value;
            }
        }


        /// <summary>
        /// Overriding common property to support generated properties.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any child reporting dirty makes the whole model dirty; for example, editing only
                // MaxItemCount is enough. A property added to this class must also be added here,
                // and a null field makes this getter throw NullReferenceException.
                return base.IsDirty || this._name.IsDirty || this._area.IsDirty || this._orientation.IsDirty || this._maxItemCount.IsDirty || this._allowedItemsIds.IsDirty || this._activationState.IsDirty || this._dynamicPageAreasId.IsDirty;
            }
        }

        /// <summary>
        /// Default constructor. 
        /// Please note that it also creates all the children, declared as public virtual properties.
        /// </summary>
        public DynamicPageAreaModelGenerated() : base()
        {
            // Each node is created and then passed to AddChildNode in the same order as the
            // properties. A new property needs both steps, plus its own lines in IsDirty and
            // Clone.
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Area = new DynamicPageAreaNameValueNode();
            this.AddChildNode(this.Area);
            this.Orientation = new DynamicPageAreaOrientationValueNode();
            this.AddChildNode(this.Orientation);
            this.MaxItemCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            this.AddChildNode(this.MaxItemCount);
            this.AllowedItemsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
            this.AddChildNode(this.AllowedItemsIds);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.DynamicPageAreasId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.DynamicPageAreasId);
           // The generated OnValidate of DynamicPageAreaModelValidator returns true without any
           // checks.
           this.Validator = new DynamicPageAreaModelValidator();


        }

        /// <summary>
        /// Creates a copy of this instance, while also copying all of its children. This method calls Clone(false).
        /// </summary>
        /// <returns>A copy of this instance, as an object.</returns>
        public override object Clone()
        {
            // The copy keeps the same Id as the source.
            return this.Clone(false);
        }


        /// <summary>
        /// Creates a copy of this instance, while also copying all of its children.
        /// </summary>
        /// <param name="markAsNew">
        ///     If True, this method will call the MarkNew method on the Clone instance and give it a new random ID.
        /// </param>
        /// <returns>A copy of this instance.</returns>
        public virtual DynamicPageAreaModel Clone(bool markAsNew)
        {
            // The concrete DynamicPageAreaModel constructor already creates every child node, so
            // only values are copied below.
            DynamicPageAreaModel clone = new DynamicPageAreaModel();

            clone.Name.Value = this.Name.Value;
            clone.Area.Value = this.Area.Value;
            clone.Orientation.Value = this.Orientation.Value;
            clone.MaxItemCount.Value = this.MaxItemCount.Value;
            // Runs only when the list has a value and at least one child. For an empty list, the
            // clone keeps the AllowedItemsIds node its own constructor made, and its Value is not
            // assigned.
            if (this.AllowedItemsIds.HasValue && this.AllowedItemsIds.Value.ChildNodesCount > 0)
            {
                // The clone gets a new container, filled in source order by passing each of the
                // source's own Int64ValueNode objects to AddChildNode.
                clone.AllowedItemsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode flatValueNode in this.AllowedItemsIds.Value)
                {
                    clone.AllowedItemsIds.Value.AddChildNode(flatValueNode);
                }
            }
            // Copies the identity, so by default source and copy have the same Id.
            clone.Id.Value = base.Id.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            clone.DynamicPageAreasId.Value = this.DynamicPageAreasId.Value;
 
            // MarkNew runs first, then the Id node is replaced with GenerateRandomId(). This
            // overrides the Id value copied above, so a marked-new copy does not share the
            // source's identity.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
                    
            }

            return clone;
        }	




    } //Class_End
} //Namespace_End
