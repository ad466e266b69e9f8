/*
 * Describes one row of an indexed sentence search result as a tree model: an Int64 id, a code
 * string and a sentence type. It also provides the same family of validator, value node and
 * collection wrappers as the search parameters. The abstract base creates the three nodes,
 * registers them as children and assigns the validator. It reports dirty when the base or any of
 * the three nodes is dirty. SentenceManagementModel keeps a collection of these rows in its
 * MatchingResult node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Unlike the parameters model, this extends the plain MVCModelBase rather than the
    /// search-parameters base, so base.IsDirty below comes from that class.
    /// </summary>
    [Serializable]
    public abstract class SentenceIndexedSearchQueryResultSetModelGenerated
        : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Private fields

        /// <summary>
        /// Backing fields for the three child nodes. IsDirty reads them directly, bypassing the
        /// virtual properties.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private SentenceTypeValueNode _sentenceType;

        #endregion

        #region public members

        /// <summary>
        /// The public getter exposes the node, while the protected setter only stores the field.
        /// Replacing a node through the setter does not register it with AddChildNode.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }

        }

        public virtual SentenceTypeValueNode SentenceType
        {
            get
            {
                return _sentenceType;
            }
            protected set
            {
                _sentenceType = value;
            }

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Same sequence as the parameters model: create a node, assign it, then register it, in
        /// the order Id, Code, SentenceType. The validator is attached last.
        /// </summary>
        public SentenceIndexedSearchQueryResultSetModelGenerated()
        {
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.SentenceType = new SentenceTypeValueNode();
            this.AddChildNode(this.SentenceType);
            // The validator's inherited OnValidate returns true for every row.
            this.Validator = new Fenlalio.Translator.Mvc.Core.Models.SentenceIndexedSearchQueryResultSetModelValidator();
        }

        #endregion

        /// <summary>
        /// Short-circuit OR over the base and the three nodes. For example, if only Code has
        /// changed, base.IsDirty and _id are read as false, _code yields true, and _sentenceType is
        /// never evaluated.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                        || _id.IsDirty
                        || _code.IsDirty
                        || _sentenceType.IsDirty
            ;
            }
        }
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    [Serializable]
    public class SentenceIndexedSearchQueryResultSetModel
        : SentenceIndexedSearchQueryResultSetModelGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryResultSetModel()
        {
        }

        #endregion
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Typed validator for result rows, assigned by the row model's constructor.
    /// </summary>
    [Serializable]
    public abstract class SentenceIndexedSearchQueryResultSetModelValidatorGenerated
        : NodeValidator<SentenceIndexedSearchQueryResultSetModel>
    {
        #region Validation overrides

        /// <summary>
        /// retVal is never changed from true, so each row passes this step unconditionally.
        /// </summary>
        protected override bool OnValidate(SentenceIndexedSearchQueryResultSetModel node)
        {
            bool retVal = true;

            return retVal;
        }

        #endregion
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    [Serializable]
    public class SentenceIndexedSearchQueryResultSetModelValidator
        : SentenceIndexedSearchQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryResultSetModelValidator()
        {
        }

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    /// <summary>
    /// Wraps a single result row as a value node. The parameterised constructor passes an existing
    /// row to the base.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryResultSetModelValueNode
        : SentenceIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        public SentenceIndexedSearchQueryResultSetModelValueNode(SentenceIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class SentenceIndexedSearchQueryResultSetModelValueNodeGenerated
        : MVCModelValueNodeBase<SentenceIndexedSearchQueryResultSetModel>
    {
        #region Constructors

        public SentenceIndexedSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public SentenceIndexedSearchQueryResultSetModelValueNodeGenerated(SentenceIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    /// <summary>
    /// Concrete collection with an empty region and no declared constructor. The compiler therefore
    /// supplies a public parameterless one that calls the protected base constructor.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryResultSetModelCollection
        : SentenceIndexedSearchQueryResultSetModelCollectionGenerated
    {
        #region Public methods

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// NodeBase collection of result rows; its constructor is protected so that only subclasses can
    /// be created.
    /// </summary>
    [Serializable]
    public abstract class SentenceIndexedSearchQueryResultSetModelCollectionGenerated
        : NodeBase<SentenceIndexedSearchQueryResultSetModel>
    {
        #region Constructors

        protected SentenceIndexedSearchQueryResultSetModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    /// <summary>
    /// Collection of row value nodes; SentenceManagementModel uses this type for MatchingResult.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode
        : SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Translator.Mvc.Core.Models;

    /// <summary>
    /// Typed on both the row value node and the row model it wraps.
    /// </summary>
    [Serializable]
    public abstract class SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<SentenceIndexedSearchQueryResultSetModelValueNode, SentenceIndexedSearchQueryResultSetModel>
    {
        #region Constructors

        protected SentenceIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
}
