/*
 * Defines the bases for one row of a content item search result. The model holds id, name,
 * description, code and creation date as child value nodes, and it is dirty when it or any child
 * has changed. The constructor registers each child before assigning the validator. The other
 * bases pass their constructors through to the shared library types for validation, value wrapping
 * and collections.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Ctor

        /// <summary>
        /// Every child is stored in its field and passed to AddChildNode, so the property and the
        /// registered node are the same instance.
        /// </summary>
        public ContentItemSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);

            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);

            Code = new StringValueNode();
            AddChildNode(Code);

            // Named CreationDate here and CreateDate in the parameters model, so the two
            // properties must be matched by hand when mapping between them.
            CreationDate = new DateTimeValueNode();
            AddChildNode(CreationDate);

            Validator = new ContentItemSearchQueryResultSetModelValidator();
        }

        #endregion

        #region Properties

        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            // The protected setter only replaces the field and does not call AddChildNode for the
            // new node.
            protected set { _id = value; }
        }
        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
        private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }
        private DateTimeValueNode _creationDate;
        public virtual DateTimeValueNode CreationDate
        {
            get { return _creationDate; }
            protected set { _creationDate = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Checks the base state first, then the five children in declaration order, and
                // stops at the first dirty one. Every field must be non-null, which the
                // constructor ensures.
                return base.IsDirty || _id.IsDirty || _name.IsDirty || _description.IsDirty || _code.IsDirty || _creationDate.IsDirty;
            }
        }
        #endregion
    }

    [Serializable]
    public abstract class ContentItemSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContentItemSearchQueryResultSetModel>
    {
        #region Ctor

        protected ContentItemSearchQueryResultSetModelValidatorGenerated()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs no checks and returns true for any result row.
        /// </summary>
        protected override bool OnValidate(ContentItemSearchQueryResultSetModel node)
        {
            bool ret = true;

            return ret;
        }

        #endregion
    }

    [Serializable]
    public abstract class ContentItemSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContentItemSearchQueryResultSetModel>
    {
        #region Constructors

        public ContentItemSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Wraps a given result-set model by handing it to MVCModelValueNodeBase.
        /// </summary>
        public ContentItemSearchQueryResultSetModelValueNodeGenerated(ContentItemSearchQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// The constructor is protected, so only subclasses such as
    /// ContentItemSearchQueryResultSetModelCollection can be created.
    /// </summary>
    [Serializable]
    public abstract class ContentItemSearchQueryResultSetModelCollectionGenerated : MvcLib.TreeModel.NodeBase<ContentItemSearchQueryResultSetModel>
    {
        #region Ctor

        protected ContentItemSearchQueryResultSetModelCollectionGenerated()
        {
        }
        #endregion
    }


    [Serializable]
    public abstract class ContentItemSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContentItemSearchQueryResultSetModelValueNode, ContentItemSearchQueryResultSetModel>
    {
        #region Ctor

        protected ContentItemSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion
    }
}
