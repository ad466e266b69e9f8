/*
 * Defines the bases for the content item search parameters. The model builds one child value node
 * per criterion and reports itself dirty when it or any of those children has changed. Its
 * constructor wires up every child before the validator, so the model's tree is complete once
 * construction returns. The remaining bases only pass their constructors through to the shared
 * library types for validation, single-value wrapping and collections.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        #region Ctor

        /// <summary>
        /// Each node is created, stored in its property and registered with AddChildNode, so the
        /// base tree sees the same instance that the property returns. All seven are set here, and
        /// IsDirty relies on that because it reads the fields without null checks.
        /// </summary>
        public ContentItemSearchQueryParametersModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);

            Code = new StringValueNode();
            AddChildNode(Code);

            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);

            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);

            // OrderParam uses the enum-backed ContentItemSearchOrderParamValueNode, which can be
            // compared to a member name through its string operators.
            OrderParam = new ContentItemSearchOrderParamValueNode();
            AddChildNode(OrderParam);

            Validator = new ContentItemSearchQueryParametersModelValidator();
        }

        #endregion

        #region Properties

        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            // The setters are protected and only store the field. Replacing a node through them
            // does not call AddChildNode for the new node.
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
        /// <summary>
        /// Named CreateDate here, while the result-set model uses CreationDate. Mapping code must
        /// use each name as it stands.
        /// </summary>
        private DateTimeValueNode _createDate;
        public virtual DateTimeValueNode CreateDate
        {
            get { return _createDate; }
            protected set { _createDate = value; }
        }
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        private ContentItemSearchOrderParamValueNode _orderParam;
        public virtual ContentItemSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Stops at the first dirty part, checking base state first. For example, a change
                // only in OrderParam makes the first seven checks false and the last one true.
                return base.IsDirty || _name.IsDirty || _description.IsDirty || _code.IsDirty || _createDate.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
        #endregion
    }

    [Serializable]
    public abstract class ContentItemSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContentItemSearchQueryParametersModel>
    {
        #region Ctor

        protected ContentItemSearchQueryParametersModelValidatorGenerated()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs no field checks and returns true for every node. Any rejection has to come from
        /// NodeValidator itself or from a subclass override.
        /// </summary>
        protected override bool OnValidate(ContentItemSearchQueryParametersModel node)
        {
            bool ret = true;

            return ret;
        }

        #endregion
    }

    [Serializable]
    public abstract class ContentItemSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContentItemSearchQueryParametersModel>
    {
        #region Constructors

        public ContentItemSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public ContentItemSearchQueryParametersModelValueNodeGenerated(ContentItemSearchQueryParametersModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// The collection base is a NodeBase typed on the model. Its constructor is protected, so only
    /// subclasses such as ContentItemSearchQueryParametersModelCollection can be created.
    /// </summary>
    [Serializable]
    public abstract class ContentItemSearchQueryParametersModelCollectionGenerated : MvcLib.TreeModel.NodeBase<ContentItemSearchQueryParametersModel>
    {
        #region Ctor

        protected ContentItemSearchQueryParametersModelCollectionGenerated()
        {
        }
        #endregion
    }


    [Serializable]
    public abstract class ContentItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContentItemSearchQueryParametersModelValueNode, ContentItemSearchQueryParametersModel>
    {
        #region Ctor

        protected ContentItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion
    }
}
