/*
 * Holds a timeline entity as a set of value nodes: an item list, start and end dates, and four
 * text fields. The constructor creates each node and registers it as a child, so the properties
 * and the node tree refer to the same objects. IsDirty reports a change if the base or any of
 * those nodes is dirty. Clone builds a concrete HorizontalTimelineModel and copies each value into
 * it, optionally marking the copy as new.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class HorizontalTimelineModelGenerated
        : MVCEntityModelBase
    {
        #region Fields

        private HorizontalTimelineItemModelValueNodeCollectionValueNode _horizontalTimelineItemList;
        private DateTimeValueNode _startDate;
        private DateTimeValueNode _endDate;
        private StringValueNode _currentPhaseText;
        private StringValueNode _previousPhaseText;
        private StringValueNode _nextPhaseText;
        private StringValueNode _headerText;

        #endregion

        #region Public Properties

        public virtual HorizontalTimelineItemModelValueNodeCollectionValueNode HorizontalTimelineItemList
        {
            get { return _horizontalTimelineItemList; }
            protected set { _horizontalTimelineItemList = value; }
        }

        public virtual DateTimeValueNode StartDate
        {
            get { return _startDate; }
            protected set { _startDate = value; }
        }

        public virtual DateTimeValueNode EndDate
        {
            get { return _endDate; }
            protected set { _endDate = value; }
        }

        public virtual StringValueNode CurrentPhaseText
        {
            get { return _currentPhaseText; }
            protected set { _currentPhaseText = value; }
        }

        public virtual StringValueNode PreviousPhaseText
        {
            get { return _previousPhaseText; }
            protected set { _previousPhaseText = value; }
        }

        public virtual StringValueNode NextPhaseText
        {
            get { return _nextPhaseText; }
            protected set { _nextPhaseText = value; }
        }

        public virtual StringValueNode HeaderText
        {
            get { return _headerText; }
            protected set { _headerText = value; }
        }

        /// <summary>
        /// Stops at the first dirty node; every field must be non-null, as the constructor leaves
        /// it, or reading IsDirty here throws.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _horizontalTimelineItemList.IsDirty
                    || _startDate.IsDirty
                    || _endDate.IsDirty
                    || _currentPhaseText.IsDirty
                    || _previousPhaseText.IsDirty
                    || _nextPhaseText.IsDirty
                    || _headerText.IsDirty
                ;
            }
        }

        #endregion

        #region Constructors

        public HorizontalTimelineModelGenerated()
            : base()
        {
            // Each node is assigned to its property before AddChildNode, so the registered child
            // is the same instance that IsDirty and Clone read.
            this.HorizontalTimelineItemList = new HorizontalTimelineItemModelValueNodeCollectionValueNode();
            this.AddChildNode(this.HorizontalTimelineItemList);
            this.StartDate = new DateTimeValueNode();
            this.AddChildNode(this.StartDate);
            this.EndDate = new DateTimeValueNode();
            this.AddChildNode(this.EndDate);
            this.CurrentPhaseText = new StringValueNode();
            this.AddChildNode(this.CurrentPhaseText);
            this.PreviousPhaseText = new StringValueNode();
            this.AddChildNode(this.PreviousPhaseText);
            this.NextPhaseText = new StringValueNode();
            this.AddChildNode(this.NextPhaseText);
            this.HeaderText = new StringValueNode();
            this.AddChildNode(this.HeaderText);

            // Installs HorizontalTimelineModelValidator, whose generated OnValidate accepts every
            // model.
            this.Validator = new HorizontalTimelineModelValidator();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Delegates with markAsNew false, so the copy keeps the source Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies values field by field into a fresh model; for example, a source with three items
        /// and markAsNew true yields three newly wrapped items, each cloned as new, and a copy
        /// holding a random Id.
        /// </summary>
        public virtual HorizontalTimelineModel Clone(bool markAsNew)
        {
            var c = new HorizontalTimelineModel();

            // An absent or empty item list leaves the copy's list node as its constructor made it.
            if (this.HorizontalTimelineItemList.HasValue && this.HorizontalTimelineItemList.Value.ChildNodesCount > 0)
            {
                // A new container is assigned so the copy never shares the source's list; each
                // item is cloned with the same markAsNew flag and wrapped in a new value node.
                c.HorizontalTimelineItemList.Value = new NodeBase<HorizontalTimelineItemModelValueNode>();
                foreach (HorizontalTimelineItemModelValueNode i in this.HorizontalTimelineItemList.Value)
                    c.HorizontalTimelineItemList.Value.AddChildNode(new HorizontalTimelineItemModelValueNode(i.Value.Clone(markAsNew)));
            }

            c.StartDate.Value = this.StartDate.Value;
            c.EndDate.Value = this.EndDate.Value;
            c.CurrentPhaseText.Value = this.CurrentPhaseText.Value;
            c.PreviousPhaseText.Value = this.PreviousPhaseText.Value;
            c.NextPhaseText.Value = this.NextPhaseText.Value;
            c.HeaderText.Value = this.HeaderText.Value;
            // The source Id is copied first so a plain clone keeps its identity; the markAsNew
            // branch below overwrites it.
            c.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                c.MarkNew();
                // After MarkNew the copied Id is replaced with a random one, so the copy does not
                // carry the source's identity.
                c.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return c;
        }

        #endregion
    }
}
