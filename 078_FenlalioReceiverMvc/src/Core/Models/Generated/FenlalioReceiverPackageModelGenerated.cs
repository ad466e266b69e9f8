using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated{
	/// <summary>
	/// This is MVCEntity Generated Model base class. It will generate a class with definitions
	/// for all attributes of the Package and store the loaded Package
	/// in this model, allowing direct access to the object being presented.
	/// 
	/// However, this model CANNOT be stored on a View directly and needs to be placed inside
	/// a ValueNode of a parent model.
    /// 
    /// If you need to be able to store this model directly, use the PackageModel
	/// </summary>
    [Serializable]
    public abstract class FenlalioReceiverPackageModelGenerated : MVCEntityModelBase
    {
        #region Variable Declarations
        
        /// <summary>
        /// Order of the fields matches the order children are added in the constructor.
        /// </summary>
        private StringValueNode _packageName;
        private StringValueNode _packageDescription;
        private StringValueNode _packageReference;
        private StringValueNode _packagePurpose;
        private BooleanValueNode _requestReceipt;
        /// <summary>
        /// From, DeliverTo and Receipt are value nodes holding child models, so they may be empty;
        /// Clone checks HasValue before copying them.
        /// </summary>
        private FenlalioReceiverPackageSenderModelValueNode _from;
        private FenlalioReceiverPackageDestinationModelValueNode _deliverTo;
        private ReceiverReceiptModelValueNode _receipt;
        private StringValueNode _createdReplyAnalysisCode;
        #endregion
        #region Public Properties
        
        public virtual StringValueNode PackageName
        {
            get { return _packageName; }
            protected set { _packageName = value;}
        }
        
        public virtual StringValueNode PackageDescription
        {
            get { return _packageDescription; }
            protected set { _packageDescription = value;}
        }
        
        public virtual StringValueNode PackageReference
        {
            get { return _packageReference; }
            protected set { _packageReference = value;}
        }
        
        public virtual StringValueNode PackagePurpose
        {
            get { return _packagePurpose; }
            protected set { _packagePurpose = value;}
        }
        
        public virtual BooleanValueNode RequestReceipt
        {
            get { return _requestReceipt; }
            protected set { _requestReceipt = value;}
        }
        
        public virtual FenlalioReceiverPackageSenderModelValueNode From
        {
            get { return _from; }
            protected set { _from = value;}
        }
        
        public virtual FenlalioReceiverPackageDestinationModelValueNode DeliverTo
        {
            get { return _deliverTo; }
            protected set { _deliverTo = value;}
        }
        
        public virtual ReceiverReceiptModelValueNode Receipt
        {
            get { return _receipt; }
            protected set { _receipt = value;}
        }
        
        public virtual StringValueNode CreatedReplyAnalysisCode
        {
            get { return _createdReplyAnalysisCode; }
            protected set { _createdReplyAnalysisCode = value;}
        }
        #endregion
        #region Constructor
        /// <summary>
        /// This constructor initializes all the value nodes as well as saving the node into variables.
        /// If you wish to access the value node regularly, use ValueNode translator (i.e. we Typecast)
        /// the children to  MapNodes. These will be the same object, but the Typecast will save you the
        /// need to map from INode to be able to use the object.
        /// </summary>
        public FenlalioReceiverPackageModelGenerated() : base()
        {
            // Every child is created and attached here, so no property is null after construction
            // and IsDirty can read all fields.
            PackageName = new StringValueNode();
            this.AddChildNode(PackageName);
            PackageDescription = new StringValueNode();
            this.AddChildNode(PackageDescription);
            PackageReference = new StringValueNode();
            this.AddChildNode(PackageReference);
            PackagePurpose = new StringValueNode();
            this.AddChildNode(PackagePurpose);
            RequestReceipt = new BooleanValueNode();
            this.AddChildNode(RequestReceipt);
            From = new FenlalioReceiverPackageSenderModelValueNode();
            this.AddChildNode(From);
            DeliverTo = new FenlalioReceiverPackageDestinationModelValueNode();
            this.AddChildNode(DeliverTo);
            Receipt = new ReceiverReceiptModelValueNode();
            this.AddChildNode(Receipt);
            CreatedReplyAnalysisCode = new StringValueNode();
            this.AddChildNode(CreatedReplyAnalysisCode);

            // This validator accepts every package as valid.
            Validator = new FenlalioReceiverPackageModelValidator();
        }
        #endregion

        #region Node Management

        /// <summary>
        /// Plain Clone keeps the source Id and the Ids of cloned children.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Deep copy: string and boolean values are copied, and the nested sender, destination and
        /// receipt models are cloned in turn.
        /// </summary>
        public virtual FenlalioReceiverPackageModel Clone(bool markAsNew)
        {
            FenlalioReceiverPackageModel model = new FenlalioReceiverPackageModel();
            model.PackageName.Value = PackageName.Value;
            model.PackageDescription.Value = PackageDescription.Value;
            model.PackageReference.Value = PackageReference.Value;
            model.PackagePurpose.Value = PackagePurpose.Value;
            model.RequestReceipt.Value = RequestReceipt.Value;
            // markAsNew is passed down, so the nested models also get new Ids and are flagged new;
            // empty nodes stay empty instead of failing on Value.
            model.From.Value = From.HasValue ? From.Value.Clone(markAsNew) :  null;
            model.DeliverTo.Value = DeliverTo.HasValue ? DeliverTo.Value.Clone(markAsNew) :  null;
            model.Receipt.Value = Receipt.HasValue ? Receipt.Value.Clone(markAsNew) :  null;
            model.CreatedReplyAnalysisCode.Value = CreatedReplyAnalysisCode.Value;
            // Id is copied before the markAsNew step, which then replaces it.
            model.Id.Value = this.Id.Value;

            // Flags the package as new and gives it a random Id so it is not taken for the source
            // record.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
            }
            return model;
        }

        /// <summary>
        /// Also dirty when a nested value node reports a change, so edits to sender, destination or
        /// receipt mark the package dirty.
        /// </summary>
        public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||  _packageName.IsDirty ||  _packageDescription.IsDirty ||  _packageReference.IsDirty ||  _packagePurpose.IsDirty ||  _requestReceipt.IsDirty ||  _from.IsDirty ||  _deliverTo.IsDirty ||  _receipt.IsDirty ||  _createdReplyAnalysisCode.IsDirty;
			}
		}

        #endregion

    }

	[Serializable]
	public abstract class FenlalioReceiverPackageModelValidatorGenerated : NodeValidator<FenlalioReceiverPackageModel>
	{
		/// <summary>
		/// Accepts every package, so nested sender and destination are not checked here.
		/// </summary>
		protected override bool OnValidate(FenlalioReceiverPackageModel node)
		{
			bool errorState = true;

			return errorState;
		}
	}

	/// <summary>
	/// Wraps one package model so a parent model can hold it as a single child.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioReceiverPackageModel>
	{
		public FenlalioReceiverPackageModelValueNodeGenerated() : base(){}
		public FenlalioReceiverPackageModelValueNodeGenerated(FenlalioReceiverPackageModel value) : base(value){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverPackageModel.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageModelCollectionGenerated : NodeBase<FenlalioReceiverPackageModel>
	{
		protected FenlalioReceiverPackageModelCollectionGenerated() : base(){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageModel need to be stored in a node.
	/// It is an extended list of type FenlalioReceiverPackageModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverPackageModelValueNode, FenlalioReceiverPackageModel>
	{
		protected FenlalioReceiverPackageModelValueNodeCollectionValueNodeGenerated():base(){}
	}

}
