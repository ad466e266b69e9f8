using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
    public abstract partial class GlobalViewModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Variables

        private GlobalViewObjectTypeValueNode _objectType;
        private Int64ValueNode _objectId;
        private StringValueNode _companyCode;
        private StringValueNode _userCode;
        private Int32ValueNode _objectVersion;
        private DateTimeValueNode _viewDateTime;
        #endregion

        #region Public Properties

        public virtual GlobalViewObjectTypeValueNode ObjectType
        {
            get { return _objectType;}
            protected set { _objectType = value; }
        }
        public virtual Int64ValueNode ObjectId
        {
            get { return _objectId;}
            protected set { _objectId = value; }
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
        public virtual Int32ValueNode ObjectVersion
        {
            get { return _objectVersion;}
            protected set { _objectVersion = value; }
        }
        public virtual DateTimeValueNode ViewDateTime
        {
            get { return _viewDateTime;}
            protected set { _viewDateTime = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns whether the Node or its child nodes have been modified
        /// </summary>
        public override bool IsDirty
        {
            // All six recorded fields count toward dirtiness; Id is left out of this list.
            get { return base.IsDirty || _objectType.IsDirty || _objectId.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _objectVersion.IsDirty || _viewDateTime.IsDirty;}
        }

		/// <summary>
		/// Default Constructor
		/// </summary>
		public GlobalViewModelGenerated()
		{
			// The six fields are registered as children in declaration order, and each must exist
			// before the validator is set below.
			ObjectType = new GlobalViewObjectTypeValueNode();
			AddChildNode(ObjectType);
			ObjectId = new Int64ValueNode();
			AddChildNode(ObjectId);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			ObjectVersion = new Int32ValueNode();
			AddChildNode(ObjectVersion);
			ViewDateTime = new DateTimeValueNode();
			AddChildNode(ViewDateTime);
			Validator = new GlobalViewModelValidator();
		}

		/// <summary>
		/// Generic Clone method that returns an Object; required by interface definition
		/// Returns a true clone of self
		/// </summary>
        public override object Clone()
        {
            // The untyped clone keeps the identity and state, since it passes false for markAsNew.
            return Clone(false);
        }

		/// <summary>
		/// Clone method that accepts a markAsNew parameter and returns a typed instance.
		/// Preferred to the other Clone method
		/// </summary>
		/// <param name="markAsNew">True marks the node as new after cloning</param>
		/// <returns>returns a typed clone</returns>
        public virtual GlobalViewModel Clone(Boolean markAsNew)
        {
            // Values are copied node by node into fresh nodes, so the clone shares no node
            // instance with this model.
            GlobalViewModel cloned = new GlobalViewModel();
			cloned.ObjectType.Value = this.ObjectType.Value;
			cloned.ObjectId.Value = this.ObjectId.Value;
			cloned.CompanyCode.Value = this.CompanyCode.Value;
			cloned.UserCode.Value = this.UserCode.Value;
			cloned.ObjectVersion.Value = this.ObjectVersion.Value;
			cloned.ViewDateTime.Value = this.ViewDateTime.Value;
			// Id is copied too, so a plain clone describes the same record as the source.
			cloned.Id.Value = this.Id.Value;

            // For a copy meant to be saved as a separate record, the clone is marked new and given
            // a fresh Id that replaces the one copied above.
            if (markAsNew)
            {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }

            return cloned;
        }

        #endregion
    }

	[Serializable]
    public abstract partial class GlobalViewModelValidatorGenerated : NodeValidator<GlobalViewModel>
    {
		/// <summary>
		/// Always returns true; a view with no object id or user still passes.
		/// </summary>
		protected override bool OnValidate(GlobalViewModel node)
		{
			var rtn = true;

			return rtn;
		}
    }

	[Serializable]
	public abstract partial class GlobalViewModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<GlobalViewModel>
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewModelValueNodeGenerated() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewModelValueNodeGenerated(GlobalViewModel value) : base(value)
		{

		}
	}

	[Serializable]
	public abstract partial class GlobalViewModelCollectionGenerated : NodeBase<GlobalViewModel>
	{
		/// <summary>
		/// Default (empty) constructor for collection model construction
		/// </summary>
		protected GlobalViewModelCollectionGenerated() : base()
		{

		}
	}

	[Serializable]
	public abstract partial class GlobalViewModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<GlobalViewModelValueNode, GlobalViewModel>
	{
		/// <summary>
		/// Initializes a new Item Value Node Collection instance
		/// </summary>
		protected GlobalViewModelValueNodeCollectionValueNodeGenerated() : base()
		{

		}
	}
}
