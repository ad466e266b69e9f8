/*
 * Defines the tree-model node that holds search parameters for global views of a single object: an
 * object type, a company code, a user code and one 64-bit object id. Each value is held in a child
 * value node. The constructor creates and registers those nodes and sets a validator that accepts
 * every node. IsDirty ORs the child flags onto the base flag. A value-node wrapper base follows
 * that only forwards to its base constructors.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
    public abstract partial class GlobalViewSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Variables

        private GlobalViewObjectTypeValueNode _objectType;
        private StringValueNode _companyCode;
        private StringValueNode _userCode;
        /// <summary>
        /// This holds a single id, whereas the list-search parameters hold an
        /// Int64ValueNodeCollection.
        /// </summary>
        private Int64ValueNode _objectId;
        #endregion

        #region Public Properties

        public virtual GlobalViewObjectTypeValueNode ObjectType
        {
            get { return _objectType;}
            protected set { _objectType = value; }
        }
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode;}
            protected set { _companyCode = value; }
        }
        public virtual StringValueNode UserCode
        {
            get { return _userCode;}
            protected set { _userCode = value; }
        }
        public virtual Int64ValueNode ObjectId
        {
            get { return _objectId;}
            protected set { _objectId = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns whether the Node or its child nodes have been modified
        /// </summary>
        public override bool IsDirty
        {
            // This relies on all four fields being non-null; the constructor sets each one. For
            // example, a change only to ObjectId reads all five flags and returns true on the
            // last.
            get { return base.IsDirty || _objectType.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _objectId.IsDirty;}
        }

		/// <summary>
		/// Default Constructor
		/// </summary>
		public GlobalViewSearchQueryParametersModelGenerated()
		{
			// Each node is assigned through its property and then registered with AddChildNode.
			// Validator is set only once all four nodes are in place.
			ObjectType = new GlobalViewObjectTypeValueNode();
			AddChildNode(ObjectType);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			ObjectId = new Int64ValueNode();
			AddChildNode(ObjectId);
			Validator = new GlobalViewSearchQueryParametersModelValidator();
		}

        #endregion
    }

	[Serializable]
    public abstract partial class GlobalViewSearchQueryParametersModelValidatorGenerated : NodeValidator<GlobalViewSearchQueryParametersModel>
    {
		protected override bool OnValidate(GlobalViewSearchQueryParametersModel node)
		{
			// Validation always succeeds because no field rules are checked.
			var rtn = true;

			return rtn;
		}
    }

	[Serializable]
	public abstract partial class GlobalViewSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GlobalViewSearchQueryParametersModel>
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewSearchQueryParametersModelValueNodeGenerated() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewSearchQueryParametersModelValueNodeGenerated(GlobalViewSearchQueryParametersModel value) : base(value)
		{

		}
	}
}
