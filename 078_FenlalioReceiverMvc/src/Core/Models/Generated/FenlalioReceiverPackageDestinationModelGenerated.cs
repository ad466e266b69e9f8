using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated{
	/// <summary>
	/// This is MVCEntity Generated Model base class. It will generate a class with definitions
	/// for all attributes of the PackageDestination and store the loaded PackageDestination
	/// in this model, allowing direct access to the object being presented.
	/// 
	/// However, this model CANNOT be stored on a View directly and needs to be placed inside
	/// a ValueNode of a parent model.
    /// 
    /// If you need to be able to store this model directly, use the PackageDestinationModel
	/// </summary>
    [Serializable]
    public abstract class FenlalioReceiverPackageDestinationModelGenerated : MVCEntityModelBase
    {
        #region Variable Declarations
        
        /// <summary>
        /// Each field holds the same node object that the constructor adds as a child, so the typed
        /// property and the tree share one instance.
        /// </summary>
        private StringValueNode _partyName;
        private StringValueNode _partyUniqueIdentifier;
        private StringValueNode _procedureProfileId;
        private StringValueNode _procedureDocumentId;
        #endregion
        #region Public Properties
        
        public virtual StringValueNode PartyName
        {
            get { return _partyName; }
            protected set { _partyName = value;}
        }
        
        public virtual StringValueNode PartyUniqueIdentifier
        {
            get { return _partyUniqueIdentifier; }
            protected set { _partyUniqueIdentifier = value;}
        }
        
        public virtual StringValueNode ProcedureProfileId
        {
            get { return _procedureProfileId; }
            protected set { _procedureProfileId = value;}
        }
        
        public virtual StringValueNode ProcedureDocumentId
        {
            get { return _procedureDocumentId; }
            protected set { _procedureDocumentId = value;}
        }
        #endregion
        #region Constructor
        /// <summary>
        /// This constructor initializes all the value nodes as well as saving the node into variables.
        /// If you wish to access the value node regularly, use ValueNode translator (i.e. we Typecast)
        /// the children to  MapNodes. These will be the same object, but the Typecast will save you the
        /// need to map from INode to be able to use the object.
        /// </summary>
        public FenlalioReceiverPackageDestinationModelGenerated() : base()
        {
            // Each node is assigned to its property before being added, so the field and the child
            // list refer to the same object; IsDirty reads the fields and would throw if one were
            // never set.
            PartyName = new StringValueNode();
            this.AddChildNode(PartyName);
            PartyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(PartyUniqueIdentifier);
            ProcedureProfileId = new StringValueNode();
            this.AddChildNode(ProcedureProfileId);
            ProcedureDocumentId = new StringValueNode();
            this.AddChildNode(ProcedureDocumentId);

            // Validation runs through this validator, whose OnValidate returns true for every
            // node.
            Validator = new FenlalioReceiverPackageDestinationModelValidator();
        }
        #endregion

        #region Node Management

        /// <summary>
        /// Plain Clone keeps the source Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies only the four string values and the Id into a fresh model; dirty state is not
        /// copied except as markAsNew sets it.
        /// </summary>
        public virtual FenlalioReceiverPackageDestinationModel Clone(bool markAsNew)
        {
            FenlalioReceiverPackageDestinationModel model = new FenlalioReceiverPackageDestinationModel();
            model.PartyName.Value = PartyName.Value;
            model.PartyUniqueIdentifier.Value = PartyUniqueIdentifier.Value;
            model.ProcedureProfileId.Value = ProcedureProfileId.Value;
            model.ProcedureDocumentId.Value = ProcedureDocumentId.Value;
            // The copy first takes the source Id, so without markAsNew both models share one
            // identity.
            model.Id.Value = this.Id.Value;

            // With markAsNew the copy is flagged as new and replaces its Id node with a random
            // one, so it can be saved as a separate record.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }
            return model;
        }

        /// <summary>
        /// Dirty if the base state or any of the four string nodes changed; a new child field must
        /// be added here too or its edits go unnoticed.
        /// </summary>
        public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||  _partyName.IsDirty ||  _partyUniqueIdentifier.IsDirty ||  _procedureProfileId.IsDirty ||  _procedureDocumentId.IsDirty;
			}
		}

        #endregion

    }

	[Serializable]
	public abstract class FenlalioReceiverPackageDestinationModelValidatorGenerated : NodeValidator<FenlalioReceiverPackageDestinationModel>
	{
		/// <summary>
		/// Returns true for every node, so no check is made on these fields.
		/// </summary>
		protected override bool OnValidate(FenlalioReceiverPackageDestinationModel node)
		{
			bool errorState = true;

			return errorState;
		}
	}

	/// <summary>
	/// Wraps one destination model so it can be a single child such as a package's DeliverTo.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageDestinationModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioReceiverPackageDestinationModel>
	{
		public FenlalioReceiverPackageDestinationModelValueNodeGenerated() : base(){}
		public FenlalioReceiverPackageDestinationModelValueNodeGenerated(FenlalioReceiverPackageDestinationModel value) : base(value){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageDestinationModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverPackageDestinationModel.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageDestinationModelCollectionGenerated : NodeBase<FenlalioReceiverPackageDestinationModel>
	{
		protected FenlalioReceiverPackageDestinationModelCollectionGenerated() : base(){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageDestinationModel need to be stored in a node.
	/// It is an extended list of type FenlalioReceiverPackageDestinationModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageDestinationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverPackageDestinationModelValueNode, FenlalioReceiverPackageDestinationModel>
	{
		protected FenlalioReceiverPackageDestinationModelValueNodeCollectionValueNodeGenerated():base(){}
	}

}
