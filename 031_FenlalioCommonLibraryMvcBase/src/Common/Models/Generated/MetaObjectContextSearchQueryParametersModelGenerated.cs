/*
 * Gives the search-parameter model for meta object contexts its typed child nodes (strings, a
 * date, a state, two 64-bit indexes and an order enum) on top of
 * MVCManSearchQueryParametersModelBase. The constructor creates each node, registers it through
 * AddChildNode and only then installs the validator, so every property holds a node once
 * construction ends. IsDirty combines the base flag with each node's own flag. The abstract
 * validator, single-value wrapper and collection bases declared here are completed by partial
 * classes in the Models namespace.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Child Node Properties
        
        /// <summary>
        /// IsDirty reads these backing fields directly. If a node is swapped in through a protected
        /// setter, it is that node's dirty flag that counts.
        /// </summary>
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }

        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        private StringValueNode _objectClassName;
        public virtual StringValueNode ObjectClassName
        {
            get
            {
                return _objectClassName;
            }
            protected set
            {
                _objectClassName = value;
            }
        }

        private StringValueNode _fieldName;
        public virtual StringValueNode FieldName
        {
            get
            {
                return _fieldName;
            }
            protected set
            {
                _fieldName = value;
            }
        }

        private DateTimeValueNode _createDate;
        public virtual DateTimeValueNode CreateDate
        {
            get
            {
                return _createDate;
            }
            protected set
            {
                _createDate = value;
            }
        }

        private BaseStateValueNode _state;
        public virtual BaseStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }

        /// <summary>
        /// StartIdx and EndIdx are independent 64-bit nodes. Nothing in this class or its validator
        /// relates one to the other.
        /// </summary>
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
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

        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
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

        /// <summary>
        /// This node wraps an enum and supports == and != against a member-name string, which is
        /// parsed with Enum.Parse.
        /// </summary>
        private MetaObjectContextSearchOrderParamValueNode _orderParam;
        public virtual MetaObjectContextSearchOrderParamValueNode OrderParam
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

        #region Dirty property

        /// <summary>
        /// The short-circuit OR stops at the first node that reports a change, so later nodes are
        /// not read. The trailing false only lets every operand line end with the same operator.
        /// </summary>
        override public bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty ||
                    _companyCode.IsDirty ||
                    _name.IsDirty ||
                    _objectClassName.IsDirty ||
                    _fieldName.IsDirty ||
                    _createDate.IsDirty ||
                    _state.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty ||
                    _orderParam.IsDirty ||
                    false;
            }
        }
        #endregion
        
        #region Constructors

        /// <summary>
        /// Each node is assigned to its property and then passed to AddChildNode, so the typed
        /// accessor and the tree entry refer to the same instance.
        /// </summary>
        public MetaObjectContextSearchQueryParametersModelGenerated() : base()
        {
            CompanyCode = new StringValueNode(); 
            AddChildNode(CompanyCode);
            Name = new StringValueNode(); 
            AddChildNode(Name);
            ObjectClassName = new StringValueNode(); 
            AddChildNode(ObjectClassName);
            FieldName = new StringValueNode(); 
            AddChildNode(FieldName);
            CreateDate = new DateTimeValueNode(); 
            AddChildNode(CreateDate);
            State = new BaseStateValueNode(); 
            AddChildNode(State);
            StartIdx = new Int64ValueNode(); 
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode(); 
            AddChildNode(EndIdx);
            OrderParam = new MetaObjectContextSearchOrderParamValueNode(); 
            AddChildNode(OrderParam);

            // The validator is set after all children exist. Its concrete type is the partial
            // subclass of the validator base declared below.
            Validator = new MetaObjectContextSearchQueryParametersModelValidator();
        }
        
        #endregion
    }

    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryParametersModelValidatorGenerated : NodeValidator<MetaObjectContextSearchQueryParametersModel>
    {
        #region Methods

        /// <summary>
        /// Returns true for any node, so validation of this model passes whatever its child values
        /// hold.
        /// </summary>
        protected override bool OnValidate(MetaObjectContextSearchQueryParametersModel node)
        {
            var retValue = true; ;
            return retValue;
        }
        
        #endregion
    }

    /// <summary>
    /// Wraps a whole parameters model as a single value node. One constructor starts empty and the
    /// other starts from a given model.
    /// </summary>
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<MetaObjectContextSearchQueryParametersModel>
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextSearchQueryParametersModelValueNodeGenerated() : base() { }
        /// <summary />
        public MetaObjectContextSearchQueryParametersModelValueNodeGenerated(MetaObjectContextSearchQueryParametersModel value) : base(value) { }
        
        #endregion
    }

    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryParametersModelCollectionGenerated : NodeBase<MetaObjectContextSearchQueryParametersModel>
    {
    }

    /// <summary>
    /// Base for a collection of those wrapper nodes, typed by both the wrapper and the model it
    /// carries.
    /// </summary>
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MetaObjectContextSearchQueryParametersModelValueNode, MetaObjectContextSearchQueryParametersModel>
    {
    }
}
