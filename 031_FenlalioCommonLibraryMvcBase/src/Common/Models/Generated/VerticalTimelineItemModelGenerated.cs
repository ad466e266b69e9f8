using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a VerticalTimelineItemModel type.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineItemModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Properties 
    
        private VerticalTimelinePositionValueNode _position;
        /// <summary>
        /// Gets the Position value node.
        /// </summary>
        public virtual VerticalTimelinePositionValueNode Position 
        { 
            get { return _position; }
            protected set { _position = value; }
        }

        private VerticalTimelineTypeValueNode _type;
        /// <summary>
        /// Gets the Type value node.
        /// </summary>
        public virtual VerticalTimelineTypeValueNode Type 
        { 
            get { return _type; }
            protected set { _type = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _date1;
        /// <summary>
        /// Gets the Date1 value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Date1 
        { 
            get { return _date1; }
            protected set { _date1 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _date2;
        /// <summary>
        /// Gets the Date2 value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Date2 
        { 
            get { return _date2; }
            protected set { _date2 = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _textValue;
        /// <summary>
        /// Gets the TextValue value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TextValue 
        { 
            get { return _textValue; }
            protected set { _textValue = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasCheck;
        /// <summary>
        /// Gets the HasCheck value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasCheck 
        { 
            get { return _hasCheck; }
            protected set { _hasCheck = value; }
        }

        #endregion

        #region IDirty

        /// <summary>
        /// Gets whether or not this entity has changed since it was loaded.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each child field is read directly, so every field assigned in the constructor
                // must stay non-null or this getter throws.
                return (base.IsDirty || _position.IsDirty || _type.IsDirty || _date1.IsDirty || _date2.IsDirty || _textValue.IsDirty || _hasCheck.IsDirty);
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the VerticalTimelineItemModelGenerated class.
        /// </summary>
        public VerticalTimelineItemModelGenerated() : base()
        {
            // Each node is registered with AddChildNode right after it is created, which makes it
            // part of the tree; a new field must be both assigned and added, and also listed in
            // IsDirty and Clone.
            this.Position = new VerticalTimelinePositionValueNode();
            this.AddChildNode(this.Position);
            this.Type = new VerticalTimelineTypeValueNode();
            this.AddChildNode(this.Type);
            this.Date1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.Date1);
            this.Date2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.Date2);
            this.TextValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TextValue);
            this.HasCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasCheck);

            // The validator is set last, after all child nodes exist.
            this.Validator = new VerticalTimelineItemModelValidator();
        } 
        
        /// <summary>
        /// Creates a new copy of the node.
        /// </summary>
        /// <returns>A new copy of the node.</returns>
        public override object Clone()
        {
            // The untyped clone always keeps the source Id and is not marked as new.
            return this.Clone(false);
        }

		/// <summary>
        /// Creates a new copy of the node.
        /// </summary>
        /// <param name="markAsNew">Determines whether or not the new node should be marked as new.</param>
        /// <returns>A new copy of the node.</returns>
        public virtual VerticalTimelineItemModel Clone(bool markAsNew)
        {
            // The clone is built through the public constructor, so it gets fresh child nodes and
            // copies only their values, not the node objects themselves.
            VerticalTimelineItemModel clone = new VerticalTimelineItemModel();
            clone.Position.Value = this.Position.Value;
            clone.Type.Value = this.Type.Value;
            clone.Date1.Value = this.Date1.Value;
            clone.Date2.Value = this.Date2.Value;
            clone.TextValue.Value = this.TextValue.Value;
            clone.HasCheck.Value = this.HasCheck.Value;
            // The Id is copied first so that a plain copy refers to the same entity as the source.
            clone.Id.Value = this.Id.Value;

            if(markAsNew)
            {
                clone.MarkNew();
                // When marked as new, the copied Id is replaced with a random one so the copy
                // cannot collide with the source entity.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
        
            return clone;
        }
    }
}
