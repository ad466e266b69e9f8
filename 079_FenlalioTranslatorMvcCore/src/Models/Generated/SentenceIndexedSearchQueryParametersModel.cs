/*
 * Defines the tree-structured query parameters for an indexed sentence search, plus the wrapper
 * types that let that model sit inside other models. The abstract base creates seven value nodes,
 * registers each one as a child node and attaches a validator. The seven nodes are code, sentence
 * type, search text, available translation, start and end indexes, and order parameter. IsDirty
 * then reports a change when the base or any of those seven nodes is dirty. The concrete model,
 * validator, value node, collection and collection value node classes declare nothing beyond
 * constructors, so their behaviour comes from the generated bases and the library types those
 * bases extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Abstract, so it is only ever created through a subclass such as
    /// SentenceIndexedSearchQueryParametersModel. It extends the library's search-parameters base,
    /// and that base's own dirty state is folded into IsDirty below.
    /// </summary>
    [Serializable]
    public abstract class SentenceIndexedSearchQueryParametersModelGenerated
        : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        #region Private fields

        /// <summary>
        /// Backing fields for the seven child nodes. The constructor assigns every one of them, and
        /// IsDirty reads these fields directly rather than the virtual properties, so overriding a
        /// property getter does not change what IsDirty inspects.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private SentenceTypeValueNode _sentenceType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _valueToSearch;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _availableTranslation;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        private SentenceIndexedSearchOrderParamValueNode _orderParam;

        #endregion

        #region public members

        /// <summary>
        /// Outside code can read the node but cannot replace it. The protected setter only stores
        /// the field and does not call AddChildNode, so a node swapped in later is not registered
        /// the way the constructor registers the originals.
        /// </summary>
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ValueToSearch
        {
            get
            {
                return _valueToSearch;
            }
            protected set
            {
                _valueToSearch = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AvailableTranslation
        {
            get
            {
                return _availableTranslation;
            }
            protected set
            {
                _availableTranslation = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }

        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }

        }

        public virtual SentenceIndexedSearchOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }

        }

        #endregion

        #region Constructors

        /// <summary>
        /// For each of the seven nodes, a new node is created, assigned through its property and
        /// then passed to AddChildNode; the Validator is set after all of them. Because the
        /// properties are virtual, a subclass override of a getter already runs here, before the
        /// subclass constructor body has executed.
        /// </summary>
        public SentenceIndexedSearchQueryParametersModelGenerated()
        {
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.SentenceType = new SentenceTypeValueNode();
            this.AddChildNode(this.SentenceType);
            this.ValueToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ValueToSearch);
            this.AvailableTranslation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AvailableTranslation);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new SentenceIndexedSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The concrete validator's inherited OnValidate, defined further down, returns true
            // for every node.
            this.Validator = new Fenlalio.Translator.Mvc.Core.Models.SentenceIndexedSearchQueryParametersModelValidator();
        }

        #endregion

        /// <summary>
        /// Short-circuit OR, so evaluation stops at the first dirty source. For example, if
        /// base.IsDirty and the first four nodes are false and StartIdx is true, the result is true
        /// and EndIdx and OrderParam are never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                        || _code.IsDirty
                        || _sentenceType.IsDirty
                        || _valueToSearch.IsDirty
                        || _availableTranslation.IsDirty
                        || _startIdx.IsDirty
                        || _endIdx.IsDirty
                        || _orderParam.IsDirty
            ;
            }
        }
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    /// <summary>
    /// Concrete model type. All initialisation happens in the generated base, whose constructor
    /// runs before this empty one.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryParametersModel
        : SentenceIndexedSearchQueryParametersModelGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryParametersModel()
        {
        }

        #endregion
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Typed validator for the parameters model, set as its Validator by the model constructor
    /// above.
    /// </summary>
    [Serializable]
    public abstract class SentenceIndexedSearchQueryParametersModelValidatorGenerated
        : NodeValidator<SentenceIndexedSearchQueryParametersModel>
    {
        #region Validation overrides

        /// <summary>
        /// retVal starts as true and nothing changes it, so every node passes this step regardless
        /// of its field values.
        /// </summary>
        protected override bool OnValidate(SentenceIndexedSearchQueryParametersModel node)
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
    public class SentenceIndexedSearchQueryParametersModelValidator
        : SentenceIndexedSearchQueryParametersModelValidatorGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryParametersModelValidator()
        {
        }

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Mvc.Core.Models.Generated;

    /// <summary>
    /// Wraps one parameters model as a value node so that it can be a child of another model, as
    /// SentenceManagementModel does with SearchCriteria. The second constructor hands an existing
    /// model to the base.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryParametersModelValueNode
        : SentenceIndexedSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryParametersModelValueNode()
            : base()
        {
        }

        public SentenceIndexedSearchQueryParametersModelValueNode(SentenceIndexedSearchQueryParametersModel value)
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
    public abstract class SentenceIndexedSearchQueryParametersModelValueNodeGenerated
        : MVCModelValueNodeBase<SentenceIndexedSearchQueryParametersModel>
    {
        #region Constructors

        public SentenceIndexedSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public SentenceIndexedSearchQueryParametersModelValueNodeGenerated(SentenceIndexedSearchQueryParametersModel value)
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
    /// Collection of parameters models built on the library NodeBase; it declares no members of its
    /// own.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryParametersModelCollection
        : SentenceIndexedSearchQueryParametersModelCollectionGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryParametersModelCollection()
        {
        }

        #endregion
    }
}


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class SentenceIndexedSearchQueryParametersModelCollectionGenerated
        : NodeBase<SentenceIndexedSearchQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Protected, so only subclasses such as the concrete collection can be instantiated.
        /// </summary>
        protected SentenceIndexedSearchQueryParametersModelCollectionGenerated()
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
    /// Collection of parameters value nodes, typed on both the value node class and the model it
    /// wraps.
    /// </summary>
    [Serializable]
    public class SentenceIndexedSearchQueryParametersModelValueNodeCollectionValueNode
        : SentenceIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public SentenceIndexedSearchQueryParametersModelValueNodeCollectionValueNode()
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

    [Serializable]
    public abstract class SentenceIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<SentenceIndexedSearchQueryParametersModelValueNode, SentenceIndexedSearchQueryParametersModel>
    {
        #region Constructors

        protected SentenceIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
}
