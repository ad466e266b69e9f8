/*
 * Holds a key string and a list of string value pair models as child value nodes of an entity. The
 * constructor creates both nodes and registers them as children. IsDirty reports a change in the
 * base or in either node. Clone produces a concrete KeyListValuePairModel with the key copied and
 * each pair deep-cloned.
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
    public abstract class KeyListValuePairModelGenerated
        : MVCEntityModelBase
    {
        #region Fields

        private StringValueNode _key;
        private StringValuePairModelValueNodeCollectionValueNode _values;

        #endregion

        #region Public Properties

        public virtual StringValueNode Key
        {
            get { return _key; }
            protected set { _key = value; }
        }

        public virtual StringValuePairModelValueNodeCollectionValueNode Values
        {
            get { return _values; }
            protected set { _values = value; }
        }

        /// <summary>
        /// Both fields must be set, as the constructor does, or reading IsDirty throws.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _key.IsDirty
                    || _values.IsDirty
                ;
            }
        }

        #endregion

        #region Constructors

        public KeyListValuePairModelGenerated()
            : base()
        {
            this.Key = new StringValueNode();
            this.AddChildNode(this.Key);
            this.Values = new StringValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Values);

            this.Validator = new KeyListValuePairModelValidator();
        }

        #endregion

        #region Public Methods

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// When markAsNew is true, the copy and each cloned pair are marked new and the copy gets a
        /// random Id; otherwise the source Id is kept.
        /// </summary>
        public virtual KeyListValuePairModel Clone(bool markAsNew)
        {
            var c = new KeyListValuePairModel();
            c.Key.Value = this.Key.Value;
            // A missing or empty Values list leaves the copy's node as constructed; otherwise a
            // new container holds fresh wrappers around the cloned pairs, so nothing is shared
            // with the source.
            if (this.Values.HasValue && this.Values.Value.ChildNodesCount > 0)
            {
                c.Values.Value = new NodeBase<StringValuePairModelValueNode>();
                foreach (StringValuePairModelValueNode i in this.Values.Value)
                    c.Values.Value.AddChildNode(new StringValuePairModelValueNode(i.Value.Clone(markAsNew)));
            }

            c.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                c.MarkNew();
                c.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return c;
        }

        #endregion
    }
}
