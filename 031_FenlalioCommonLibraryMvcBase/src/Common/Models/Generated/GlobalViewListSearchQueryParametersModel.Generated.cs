/*
 * Defines the tree-model node that holds list-search parameters for global views: an object type,
 * a company code, a user code and a collection of 64-bit object ids. Each value sits in its own
 * value node, and the model registers that node as a child. The constructor creates and registers
 * the four nodes, then attaches a validator that accepts every node. IsDirty combines the child
 * nodes' dirty flags with the base flag. The remaining abstract partial bases, for the value-node
 * wrapper, the collection and the collection of value nodes, add no members and only forward to
 * their base constructors.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
    public abstract partial class GlobalViewListSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Variables

        private GlobalViewObjectTypeValueNode _objectType;
        private StringValueNode _companyCode;
        private StringValueNode _userCode;
        /// <summary>
        /// Ids are held as a collection rather than the single Int64ValueNode used by the
        /// single-object search parameters, so one set of parameters can carry several object ids.
        /// </summary>
        private Int64ValueNodeCollection _objectIds;
        #endregion

        #region Public Properties

        public virtual GlobalViewObjectTypeValueNode ObjectType
        {
            get { return _objectType;}
            // The setter is protected and only swaps the field. It does not call AddChildNode, so
            // a subclass that replaces a node must register the new one itself, as the constructor
            // does.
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
        public virtual Int64ValueNodeCollection ObjectIds
        {
            get { return _objectIds;}
            protected set { _objectIds = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns whether the Node or its child nodes have been modified
        /// </summary>
        public override bool IsDirty
        {
            // The terms are evaluated left to right and stop at the first true one. For example,
            // if only CompanyCode has changed, base and ObjectType report false, CompanyCode
            // reports true, and UserCode and ObjectIds are never read. Every field must be
            // non-null here; the constructor sets all four.
            get { return base.IsDirty || _objectType.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _objectIds.IsDirty;}
        }

		/// <summary>
		/// Default Constructor
		/// </summary>
		public GlobalViewListSearchQueryParametersModelGenerated()
		{
			// Each node is assigned through its property and then passed to AddChildNode, so the
			// instance IsDirty reads is the one registered with the tree.
			ObjectType = new GlobalViewObjectTypeValueNode();
			AddChildNode(ObjectType);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			ObjectIds = new Int64ValueNodeCollection();
			AddChildNode(ObjectIds);
			Validator = new GlobalViewListSearchQueryParametersModelValidator();
		}

        #endregion
    }

	[Serializable]
    public abstract partial class GlobalViewListSearchQueryParametersModelValidatorGenerated : NodeValidator<GlobalViewListSearchQueryParametersModel>
    {
		protected override bool OnValidate(GlobalViewListSearchQueryParametersModel node)
		{
			// No field rule is checked, so validation succeeds for every node, including one whose
			// fields are all empty.
			var rtn = true;

			return rtn;
		}
    }

	[Serializable]
	public abstract partial class GlobalViewListSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GlobalViewListSearchQueryParametersModel>
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewListSearchQueryParametersModelValueNodeGenerated() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewListSearchQueryParametersModelValueNodeGenerated(GlobalViewListSearchQueryParametersModel value) : base(value)
		{

		}
	}

	[Serializable]
	public abstract partial class GlobalViewListSearchQueryParametersModelCollectionGenerated : NodeBase<GlobalViewListSearchQueryParametersModel>
	{
		/// <summary>
		/// Default (empty) constructor for collection model construction
		/// </summary>
		protected GlobalViewListSearchQueryParametersModelCollectionGenerated() : base()
		{

		}
	}

	[Serializable]
	public abstract partial class GlobalViewListSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GlobalViewListSearchQueryParametersModelValueNode, GlobalViewListSearchQueryParametersModel>
	{
		/// <summary>
		/// Initializes a new Item Value Node Collection instance
		/// </summary>
		protected GlobalViewListSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{

		}
	}
}
