/*
 * Models one row of a meta object context search result as a tree of typed value nodes: an Int64
 * id, string names, a creation date and an activation state. Construction builds and registers
 * each node before installing the validator. IsDirty reports a change when the base model or any
 * of these nodes is dirty. The row shares some field names with the search-parameter model but is
 * a separate tree with its own node instances. Its date and state nodes are named CreationDate and
 * ActivationState rather than CreateDate and State.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Derives from MVCModelBase rather than the search-parameters base, so it carries only the
    /// nodes declared here plus whatever MVCModelBase supplies.
    /// </summary>
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Child Node Properties
        
        /// <summary>
        /// Setters are protected, so code outside the hierarchy changes values through the node
        /// rather than by replacing it.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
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

        private DateTimeValueNode _creationDate;
        public virtual DateTimeValueNode CreationDate
        {
            get
            {
                return _creationDate;
            }
            protected set
            {
                _creationDate = value;
            }
        }

        private BaseStateValueNode _activationState;
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }
        
        #endregion

        #region Dirty property

        /// <summary>
        /// Evaluates left to right and stops at the first dirty flag. The closing false lets every
        /// operand line share the same shape.
        /// </summary>
        override public bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty ||
                    _id.IsDirty ||
                    _name.IsDirty ||
                    _fieldName.IsDirty ||
                    _objectClassName.IsDirty ||
                    _creationDate.IsDirty ||
                    _activationState.IsDirty ||
                    false;
            }
        }
        #endregion
        
        #region Constructors

        /// <summary>
        /// Pairs each property assignment with AddChildNode on the same instance, in declaration
        /// order, then sets the validator.
        /// </summary>
        public MetaObjectContextSearchQueryResultSetModelGenerated() : base()
        {
            Id = new Int64ValueNode(); 
            AddChildNode(Id);
            Name = new StringValueNode(); 
            AddChildNode(Name);
            FieldName = new StringValueNode(); 
            AddChildNode(FieldName);
            ObjectClassName = new StringValueNode(); 
            AddChildNode(ObjectClassName);
            CreationDate = new DateTimeValueNode(); 
            AddChildNode(CreationDate);
            ActivationState = new BaseStateValueNode(); 
            AddChildNode(ActivationState);

            Validator = new MetaObjectContextSearchQueryResultSetModelValidator();
        }
        
        #endregion
    }

    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryResultSetModelValidatorGenerated : NodeValidator<MetaObjectContextSearchQueryResultSetModel>
    {
        #region Methods

        /// <summary>
        /// Accepts every row: the result is true regardless of the node's values.
        /// </summary>
        protected override bool OnValidate(MetaObjectContextSearchQueryResultSetModel node)
        {
            var retValue = true; ;
            return retValue;
        }
        
        #endregion
    }

    /// <summary>
    /// Single-value wrapper for a result row, constructible empty or from an existing row model.
    /// </summary>
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MetaObjectContextSearchQueryResultSetModel>
    {
        #region Constructors

        /// <summary />
        public MetaObjectContextSearchQueryResultSetModelValueNodeGenerated() : base() { }
        /// <summary />
        public MetaObjectContextSearchQueryResultSetModelValueNodeGenerated(MetaObjectContextSearchQueryResultSetModel value) : base(value) { }
        
        #endregion
    }

    /// <summary>
    /// Collection base parameterised on the row model type alone, unlike the wrapper collection
    /// below.
    /// </summary>
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryResultSetModelCollectionGenerated : NodeBase<MetaObjectContextSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// Holds wrapper nodes, pairing the row value node with its model type.
    /// </summary>
    [System.Serializable()]
    public abstract class MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MetaObjectContextSearchQueryResultSetModelValueNode, MetaObjectContextSearchQueryResultSetModel>
    {
    }
}
