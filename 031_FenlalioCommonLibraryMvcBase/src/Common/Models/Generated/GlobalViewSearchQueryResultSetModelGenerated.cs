using System; 
using System.Linq; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	#region GlobalViewSearchQueryResultSetModelGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryResultSetModelGenerated 
		: MVCModelBase
    {
        #region Private Vars

		/// <summary>
		/// Each field is created once in the constructor and registered as a child node, so the
		/// getters never return null after construction.
		/// </summary>
		private Int64ValueNode _id;
        private Int64ValueNode _objectId;
        private Int32ValueNode _objectVersion;
		#endregion 

        #region Properties

		/// <summary>
		/// The setter is protected so the node registered as a child cannot be swapped from
		/// outside, which would detach it from the tree and from the dirty check.
		/// </summary>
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

		public virtual Int64ValueNode ObjectId
		{
			get
			{
				return _objectId; 
			}
			protected set 
			{
			    _objectId = value;
			}
		}

		public virtual Int32ValueNode ObjectVersion
		{
			get
			{
				return _objectVersion; 
			}
			protected set 
			{
			    _objectVersion = value;
			}
		}

		/// <summary>
		/// Checks to see if this object or any of its child nodes are dirty.
		/// A TreeModel is dirty when either:
		/// 1) Objects are added or deleted from a NodeCollection
		/// 2) A ValueNode's value is changed.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// All three fields are read here without null checks; this relies on the
				// constructor having assigned every one of them.
				return base.IsDirty
					 || _id.IsDirty
					 || _objectId.IsDirty
					 || _objectVersion.IsDirty;
			}
		}
		#endregion 

        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        public GlobalViewSearchQueryResultSetModelGenerated()
        {
			// Each node is assigned first and then added as a child; if a new field is added, it
			// must be created, added as a child and included in IsDirty, or its changes go
			// unnoticed.
			Id = new Int64ValueNode();
            this.AddChildNode(Id);

			ObjectId = new Int64ValueNode();
            this.AddChildNode(ObjectId);

			ObjectVersion = new Int32ValueNode();
            this.AddChildNode(ObjectVersion);

            // Attaches the validator to the model; the validator's OnValidate below always returns
            // true.
            Validator = new GlobalViewSearchQueryResultSetModelValidator();
        } 
		#endregion 
	}
	#endregion
	#region GlobalViewSearchQueryResultSetModelValidatorGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryResultSetModelValidatorGenerated 
		: NodeValidator<GlobalViewSearchQueryResultSetModel>
    {
        #region Methods

		/// <summary>
        /// Override this method to add validation logic for this model.
        /// This method is called from the Validate() method before any child nodes are validated.
        ///  
        ///  Return true to abort further validation, false to continue validation of child nodes.
        ///  If a necessary field is not valid, your implementation should return false so that the entire model
        ///  is flagged as invalid.
        /// </summary>
        protected override bool OnValidate(GlobalViewSearchQueryResultSetModel node)
        {
            // Returning true stops validation before any child node is checked, so Id, ObjectId
            // and ObjectVersion are not validated here.
            bool abortFurtherValidation = true;
            return abortFurtherValidation;
        }
        #endregion 
    }
	#endregion
	#region GlobalViewSearchQueryResultSetModelValueNodeGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryResultSetModelValueNodeGenerated 
		: MVCModelValueNodeBase<GlobalViewSearchQueryResultSetModel>
    {
        #region Methods

        /// <summary>
        /// Parameterless constructor, kept so the wrapper can be created before a result set model
        /// is assigned.
        /// </summary>
        public GlobalViewSearchQueryResultSetModelValueNodeGenerated()
        {
			
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public GlobalViewSearchQueryResultSetModelValueNodeGenerated(GlobalViewSearchQueryResultSetModel value) : base(value)
        {
			
        }
        #endregion 
    }
	#endregion
	#region GlobalViewSearchQueryResultSetModelCollectionGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryResultSetModelCollectionGenerated 
		: NodeBase<GlobalViewSearchQueryResultSetModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected GlobalViewSearchQueryResultSetModelCollectionGenerated()
        { 
        }
        #endregion 
    }
	#endregion
	#region GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated 
		: MVCModelValueNodeCollectionBase<GlobalViewSearchQueryResultSetModelValueNode, GlobalViewSearchQueryResultSetModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected GlobalViewSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        { 
        }
        #endregion 
    }
	#endregion 
}
