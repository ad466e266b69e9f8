/*
 * Defines the abstract base of a timeline model as a tree node whose data lives in child value
 * nodes: a list of item models, start and end dates, start and end texts, two flags and an
 * integer. The constructor creates each child node, adds it to this model with AddChildNode, and
 * then sets the validator. IsDirty reports a change when the base or any child node has changed.
 * Clone builds a fresh VerticalTimelineModel, copies every value, clones each listed item through
 * the item's own Clone, and on request marks the copy new with a random Id.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Represents a VerticalTimelineModel type.
    /// </summary>
    [Serializable]
    public abstract class VerticalTimelineModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Properties 
    
        /// <summary>
        /// Holds the value node whose value is a node of item value nodes; Clone walks it to copy
        /// every item.
        /// </summary>
        private VerticalTimelineItemModelValueNodeCollectionValueNode _verticalTimelineItemList;
        /// <summary>
        /// Gets the VerticalTimelineItemList value node.
        /// </summary>
        public virtual VerticalTimelineItemModelValueNodeCollectionValueNode VerticalTimelineItemList 
        { 
            get { return _verticalTimelineItemList; }
            // The setter is protected, so only this class and derived classes can swap the node;
            // IsDirty and Clone expect it to stay non-null after construction.
            protected set { _verticalTimelineItemList = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _startDate;
        /// <summary>
        /// Gets the StartDate value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode StartDate 
        { 
            get { return _startDate; }
            protected set { _startDate = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;
        /// <summary>
        /// Gets the EndDate value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate 
        { 
            get { return _endDate; }
            protected set { _endDate = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _startText;
        /// <summary>
        /// Gets the StartText value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StartText 
        { 
            get { return _startText; }
            protected set { _startText = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _endText;
        /// <summary>
        /// Gets the EndText value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EndText 
        { 
            get { return _endText; }
            protected set { _endText = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasPreviousPhase;
        /// <summary>
        /// Gets the HasPreviousPhase value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasPreviousPhase 
        { 
            get { return _hasPreviousPhase; }
            protected set { _hasPreviousPhase = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasNextPhase;
        /// <summary>
        /// Gets the HasNextPhase value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasNextPhase 
        { 
            get { return _hasNextPhase; }
            protected set { _hasNextPhase = value; }
        }

        /// <summary>
        /// Backs BaseUnit; Clone copies its value like the other scalar fields.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _baseUnit;
        /// <summary>
        /// Gets the BaseUnit value node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BaseUnit 
        { 
            get { return _baseUnit; }
            protected set { _baseUnit = value; }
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
                // Reads the backing fields, not the virtual properties, and stops at the first
                // dirty part: if only EndDate changed, base, list and StartDate give false,
                // EndDate gives true, and the remaining nodes are never checked.
                return (base.IsDirty || _verticalTimelineItemList.IsDirty || _startDate.IsDirty || _endDate.IsDirty || _startText.IsDirty || _endText.IsDirty || _hasPreviousPhase.IsDirty || _hasNextPhase.IsDirty || _baseUnit.IsDirty);
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the VerticalTimelineModelGenerated class.
        /// </summary>
        public VerticalTimelineModelGenerated() : base()
        {
            // Creating every node here means no property is null once the constructor ends, which
            // IsDirty and Clone depend on.
            this.VerticalTimelineItemList = new VerticalTimelineItemModelValueNodeCollectionValueNode();
            this.AddChildNode(this.VerticalTimelineItemList);
            this.StartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.StartDate);
            this.EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.EndDate);
            this.StartText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.StartText);
            this.EndText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EndText);
            this.HasPreviousPhase = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasPreviousPhase);
            this.HasNextPhase = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasNextPhase);
            this.BaseUnit = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.BaseUnit);

            // The validator is assigned last, after every child node exists.
            this.Validator = new VerticalTimelineModelValidator();
        } 
        
        /// <summary>
        /// Creates a new copy of the node.
        /// </summary>
        /// <returns>A new copy of the node.</returns>
        public override object Clone()
        {
            // A plain clone keeps the source Id and is not marked new.
            return this.Clone(false);
        }

		/// <summary>
        /// Creates a new copy of the node.
        /// </summary>
        /// <param name="markAsNew">Determines whether or not the new node should be marked as new.</param>
        /// <returns>A new copy of the node.</returns>
        public virtual VerticalTimelineModel Clone(bool markAsNew)
        {
            // The new model's constructor has already built empty child nodes, so the code below
            // only writes their values.
            VerticalTimelineModel clone = new VerticalTimelineModel();
            // The list is rebuilt only when it has a value with at least one child; an empty list
            // or one without a value leaves the clone's list as its constructor made it.
            if (this.VerticalTimelineItemList.HasValue && 
                this.VerticalTimelineItemList.Value.ChildNodesCount > 0)
            {
                clone.VerticalTimelineItemList.Value = new NodeBase<VerticalTimelineItemModelValueNode>();
                foreach (VerticalTimelineItemModelValueNode childNode in this.VerticalTimelineItemList.Value)
                {
                    // Each item is cloned with the same markAsNew flag and wrapped in a new value
                    // node, so the copy shares no item models with the source; with markAsNew
                    // true, each item also gets its own random Id.
                    clone.VerticalTimelineItemList.Value.AddChildNode(new VerticalTimelineItemModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            // The remaining values are assigned one by one from the matching nodes of the source.
            clone.StartDate.Value = this.StartDate.Value;
            clone.EndDate.Value = this.EndDate.Value;
            clone.StartText.Value = this.StartText.Value;
            clone.EndText.Value = this.EndText.Value;
            clone.HasPreviousPhase.Value = this.HasPreviousPhase.Value;
            clone.HasNextPhase.Value = this.HasNextPhase.Value;
            clone.BaseUnit.Value = this.BaseUnit.Value;
            // The Id is copied first so a plain clone matches the source; the branch below
            // replaces it when a new entity is wanted.
            clone.Id.Value = this.Id.Value;

            if(markAsNew)
            {
                clone.MarkNew();
                // Here the Id property itself is replaced with the result of GenerateRandomId,
                // rather than only its Value being set.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
        
            return clone;
        }
    }
}
