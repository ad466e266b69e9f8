using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated{
	/// <summary>
	/// This is MVCEntity Generated Model base class. It will generate a class with definitions
	/// for all attributes of the PackageOwner and store the loaded PackageOwner
	/// in this model, allowing direct access to the object being presented.
	/// 
	/// However, this model CANNOT be stored on a View directly and needs to be placed inside
	/// a ValueNode of a parent model.
    /// 
    /// If you need to be able to store this model directly, use the PackageOwnerModel
	/// </summary>
    [Serializable]
    public abstract class FenlalioReceiverPackageOwnerModelGenerated : MVCEntityModelBase
    {
        #region Variable Declarations
        
        /// <summary>
        /// Owner code and type are free text, with no check on format or length.
        /// </summary>
        private StringValueNode _ownerCode;
        private StringValueNode _ownerType;
        #endregion
        #region Public Properties
        
        public virtual StringValueNode OwnerCode
        {
            get { return _ownerCode; }
            protected set { _ownerCode = value;}
        }
        
        public virtual StringValueNode OwnerType
        {
            get { return _ownerType; }
            protected set { _ownerType = value;}
        }
        #endregion
        #region Constructor
        /// <summary>
        /// This constructor initializes all the value nodes as well as saving the node into variables.
        /// If you wish to access the value node regularly, use ValueNode translator (i.e. we Typecast)
        /// the children to  MapNodes. These will be the same object, but the Typecast will save you the
        /// need to map from INode to be able to use the object.
        /// </summary>
        public FenlalioReceiverPackageOwnerModelGenerated() : base()
        {
            // Both nodes are set before being added, keeping fields and children the same objects.
            OwnerCode = new StringValueNode();
            this.AddChildNode(OwnerCode);
            OwnerType = new StringValueNode();
            this.AddChildNode(OwnerType);

            // This validator accepts every owner.
            Validator = new FenlalioReceiverPackageOwnerModelValidator();
        }
        #endregion

        #region Node Management

        /// <summary>
        /// Keeps the source Id, so the copy refers to the same record.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies code, type and Id; markAsNew then flags the copy new and gives it a random Id.
        /// </summary>
        public virtual FenlalioReceiverPackageOwnerModel Clone(bool markAsNew)
        {
            FenlalioReceiverPackageOwnerModel model = new FenlalioReceiverPackageOwnerModel();
            model.OwnerCode.Value = OwnerCode.Value;
            model.OwnerType.Value = OwnerType.Value;
            model.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }
            return model;
        }

        /// <summary>
        /// Dirty if the base or either string node has changed.
        /// </summary>
        public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||  _ownerCode.IsDirty ||  _ownerType.IsDirty;
			}
		}

        #endregion

    }

	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelValidatorGenerated : NodeValidator<FenlalioReceiverPackageOwnerModel>
	{
		/// <summary>
		/// Returns true for every owner, so nothing is checked.
		/// </summary>
		protected override bool OnValidate(FenlalioReceiverPackageOwnerModel node)
		{
			bool errorState = true;

			return errorState;
		}
	}

	/// <summary>
	/// Wraps one owner model for use as a single child node.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioReceiverPackageOwnerModel>
	{
		public FenlalioReceiverPackageOwnerModelValueNodeGenerated() : base(){}
		public FenlalioReceiverPackageOwnerModelValueNodeGenerated(FenlalioReceiverPackageOwnerModel value) : base(value){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageOwnerModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverPackageOwnerModel.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelCollectionGenerated : NodeBase<FenlalioReceiverPackageOwnerModel>
	{
		/// <summary>
		/// Protected so only a concrete owner collection can be created.
		/// </summary>
		protected FenlalioReceiverPackageOwnerModelCollectionGenerated() : base(){}
	}

}
