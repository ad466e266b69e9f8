/*
 * Defines the tree-model node for one row of a global-view list search result: a 64-bit Id, a
 * 64-bit object id and a 32-bit object version. Each value is held in a value node that the model
 * registers as a child. The constructor creates and registers the three nodes and then attaches a
 * validator that accepts every row. IsDirty combines the base flag with the three child flags. The
 * other abstract partial bases, for the value-node wrapper, the collection and the collection of
 * value nodes, only forward to their base constructors.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
    public abstract partial class GlobalViewListSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Variables

        private Int64ValueNode _id;
        private Int64ValueNode _objectId;
        /// <summary>
        /// The version is 32-bit while both ids are 64-bit. It is kept in its own node, so a change
        /// to the version alone still marks the row dirty.
        /// </summary>
        private Int32ValueNode _objectVersion;
        #endregion

        #region Public Properties

        public virtual Int64ValueNode Id
        {
            get { return _id;}
            // The setter is protected and only replaces the field; a replacement node is not
            // passed to AddChildNode the way the constructor's nodes are.
            protected set { _id = value; }
        }
        public virtual Int64ValueNode ObjectId
        {
            get { return _objectId;}
            protected set { _objectId = value; }
        }
        public virtual Int32ValueNode ObjectVersion
        {
            get { return _objectVersion;}
            protected set { _objectVersion = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns whether the Node or its child nodes have been modified
        /// </summary>
        public override bool IsDirty
        {
            // This returns true as soon as any term is true. For a row whose only change is
            // ObjectVersion, base, Id and ObjectId give false and ObjectVersion gives true. It
            // needs all three fields to be non-null, which the constructor ensures.
            get { return base.IsDirty || _id.IsDirty || _objectId.IsDirty || _objectVersion.IsDirty;}
        }

		/// <summary>
		/// Default Constructor
		/// </summary>
		public GlobalViewListSearchQueryResultSetModelGenerated()
		{
			// Nodes are created and registered in field order, and Validator is assigned only
			// after all three exist.
			Id = new Int64ValueNode();
			AddChildNode(Id);
			ObjectId = new Int64ValueNode();
			AddChildNode(ObjectId);
			ObjectVersion = new Int32ValueNode();
			AddChildNode(ObjectVersion);
			Validator = new GlobalViewListSearchQueryResultSetModelValidator();
		}

        #endregion
    }

	[Serializable]
    public abstract partial class GlobalViewListSearchQueryResultSetModelValidatorGenerated : NodeValidator<GlobalViewListSearchQueryResultSetModel>
    {
		protected override bool OnValidate(GlobalViewListSearchQueryResultSetModel node)
		{
			// This returns true for every row; no field is checked.
			var rtn = true;

			return rtn;
		}
    }

	[Serializable]
	public abstract partial class GlobalViewListSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GlobalViewListSearchQueryResultSetModel>
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewListSearchQueryResultSetModelValueNodeGenerated() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewListSearchQueryResultSetModelValueNodeGenerated(GlobalViewListSearchQueryResultSetModel value) : base(value)
		{

		}
	}

	[Serializable]
	public abstract partial class GlobalViewListSearchQueryResultSetModelCollectionGenerated : NodeBase<GlobalViewListSearchQueryResultSetModel>
	{
		/// <summary>
		/// Default (empty) constructor for collection model construction
		/// </summary>
		protected GlobalViewListSearchQueryResultSetModelCollectionGenerated() : base()
		{

		}
	}

	[Serializable]
	public abstract partial class GlobalViewListSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GlobalViewListSearchQueryResultSetModelValueNode, GlobalViewListSearchQueryResultSetModel>
	{
		/// <summary>
		/// Initializes a new Item Value Node Collection instance
		/// </summary>
		protected GlobalViewListSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{

		}
	}
}
