/*
 * Holds five query values as child value nodes of a tree-model node: company code, user code, a
 * 64-bit entity identifier, entity type and an audit-fields flag. The abstract generated base owns
 * the fields. Its constructor creates each child, registers it with AddChildNode and attaches the
 * validator. Its IsDirty reports a change when the base or any child has one. The concrete partial
 * classes only add empty constructors. The value-node, collection and validator types let the same
 * model be held inside other nodes, gathered into lists and checked through the shared
 * NodeValidator pattern.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    #region Node Declarations
    [Serializable]
    public partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel : AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelGenerated
    {
        /// <summary>
        /// Empty, because the generated base constructor runs first and has already created every
        /// child node and the validator.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel()
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode : AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the wrapper with no model attached yet, by deferring to the generic base.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing parameters model, handing it unchanged to the generic value-node base.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode(AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelCollection : AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Empty: the item type comes entirely from the generic NodeBase argument of the generated
        /// base.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelCollection()
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeCollectionValueNode : AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// A collection node whose items are parameter value nodes, as the two generic arguments of
        /// its base state.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    [Serializable]
    public partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValidator : AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Empty, so the rules come only from the OnValidate override in the generated base.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValidator()
        {

        }
    }
    #endregion Node Declarations
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    #region Generated Node Declarations
    [Serializable]
    public abstract partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Node declarations

        /// <summary>
        /// Backing fields for the five children. Each is assigned once in the constructor, and
        /// IsDirty reads them directly rather than through the virtual properties.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _entityIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _entityType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;


        /// <summary>
        /// The setter is protected, so outside code changes the value held by the node rather than
        /// swapping the node that was registered as a child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            protected set
            {
                _userCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EntityIdentifier
        {
            get
            {
                return _entityIdentifier;
            }
            protected set
            {
                _entityIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EntityType
        {
            get
            {
                return _entityType;
            }
            protected set
            {
                _entityType = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }
        #endregion

        /// <summary>
        /// Ors the base flag with every child's flag. For example, editing only GetAuditFields is
        /// enough to make the whole parameters model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _companyCode.IsDirty ||
                    _userCode.IsDirty ||
                    _entityIdentifier.IsDirty ||
                    _entityType.IsDirty ||
                    _getAuditFields.IsDirty;
            }
        }

        #region Constructor

        /// <summary>
        /// Creates and registers the children in declaration order. Assigning the property before
        /// calling AddChildNode means the field read by IsDirty and the registered child are the
        /// same instance.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelGenerated()
        {
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CompanyCode);
            UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UserCode);
            EntityIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(EntityIdentifier);
            EntityType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EntityType);
            GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(GetAuditFields);

            // Attaches the concrete validator so that validating this model runs the OnValidate
            // override below.
            Validator = new AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValidator();
        }
        #endregion
    }

    [Serializable]
    public abstract partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValidatorGenerated 
        : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel>
    {
        /// <summary>
        /// Starts from true and applies no field checks, so every parameters model passes at this
        /// level.
        /// </summary>
        protected override bool OnValidate(AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel>
    {
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Hands the given model to the generic value-node base, so the wrapper starts out holding
        /// it.
        /// </summary>
        public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeGenerated(AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel> { }

    [Serializable]
    public abstract partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModelValueNode, AsyncRequestGetByCompanyUserAndEntityIdQueryParametersModel> { }


    #endregion Generated Node Declarations
}
