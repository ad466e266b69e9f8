/*
 * Defines the generated model behind one package search result: a tree node with four child value
 * nodes for proposal reference, supplier VAT number, proposal name and package state. The
 * constructor creates each child, hands it to AddChildNode and installs the concrete validator,
 * and IsDirty combines the base flag with the four children's. The validator's OnValidate accepts
 * every node. Further abstract bases wrap a model as a value node, as a node, and as a collection
 * of wrapped models, each completed by a partial class in the Models namespace.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

	#region ModelsGenerated
	#region FenlalioPackageSimpleSearchQueryResultSetModelGenerated
	[Serializable]
	public abstract partial class FenlalioPackageSimpleSearchQueryResultSetModelGenerated : MVCModelBase
	{
		
		/// <summary>
		/// These four fields are assigned in the constructor and read without null checks by
		/// IsDirty, so a subclass using the protected setters must not leave any of them null.
		/// </summary>
		private StringValueNode _proposalReference;
		private StringValueNode _supplierVatNumber;
		private StringValueNode _proposalName;
		private FenlalioPackageStateValueNode _packageState;

		#region Nodes' Properties
		/// <summary>
		/// Setters are protected so only this model and its subclasses can swap a child node;
		/// replacing one after construction does not pass the new node to AddChildNode.
		/// </summary>
		public virtual StringValueNode ProposalReference
		{
			get
			{
				return _proposalReference;
			}
			protected set
			{
				_proposalReference = value;
			}
		}
		
		public virtual StringValueNode SupplierVatNumber
		{
			get
			{
				return _supplierVatNumber;
			}
			protected set
			{
				_supplierVatNumber = value;
			}
		}
		
		public virtual StringValueNode ProposalName
		{
			get
			{
				return _proposalName;
			}
			protected set
			{
				_proposalName = value;
			}
		}
		
		public virtual FenlalioPackageStateValueNode PackageState
		{
			get
			{
				return _packageState;
			}
			protected set
			{
				_packageState = value;
			}
		}
		
		#endregion Nodes' Properties

		#region Node "IsDirty" override

        /// <summary>
        /// Determines if this node or any subnode has been modified
        /// from its initial value.
        /// </summary>
        /// <returns>True if any node under this node or this node is dirty</returns>
        public override bool IsDirty
        {
            // Short-circuit OR: the model reports dirty as soon as its own base flag or any one
            // child is dirty, so editing only ProposalName makes the whole model dirty.
            get { return base.IsDirty
                || _proposalReference.IsDirty
				|| _supplierVatNumber.IsDirty
				|| _proposalName.IsDirty
				|| _packageState.IsDirty
				; }
        }

        #endregion Node "IsDirty" override

        public FenlalioPackageSimpleSearchQueryResultSetModelGenerated() : base()
		{
			// The property is assigned before AddChildNode, so the instance kept in the field and
			// read by IsDirty is the same one handed to the base.
			this.ProposalReference= new StringValueNode();
			this.AddChildNode( this.ProposalReference );
			
			this.SupplierVatNumber= new StringValueNode();
			this.AddChildNode( this.SupplierVatNumber );
			
			this.ProposalName= new StringValueNode();
			this.AddChildNode( this.ProposalName );
			
			this.PackageState= new FenlalioPackageStateValueNode();
			this.AddChildNode( this.PackageState );
			
			// The concrete validator from the partial class is installed last, after all four
			// children exist.
			this.Validator = new FenlalioPackageSimpleSearchQueryResultSetModelValidator();
		}
 	}
	#endregion FenlalioPackageSimpleSearchQueryResultSetModelGenerated

	#region FenlalioPackageSimpleSearchQueryResultSetModelValidatorGenerated

	[Serializable]
	public abstract partial class FenlalioPackageSimpleSearchQueryResultSetModelValidatorGenerated : NodeValidator<FenlalioPackageSimpleSearchQueryResultSetModel>
	{
		#region Node validation override
		protected override bool OnValidate(FenlalioPackageSimpleSearchQueryResultSetModel node)
		{
			// isValid is never set to false, so OnValidate returns true for every node, whatever
			// its four values hold.
			Boolean isValid = true;

			return isValid;
		}		
		#endregion Node validation override		
	}
	#endregion FenlalioPackageSimpleSearchQueryResultSetModelValidatorGenerated

	#region FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated
	/// <summary>
	/// Generated code for FenlalioPackageSimpleSearchQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<FenlalioPackageSimpleSearchQueryResultSetModel>
	{
		#region Base constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        public FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated() {}
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated(FenlalioPackageSimpleSearchQueryResultSetModel value) : base(value){}
		#endregion Base constructors
	}
	#endregion FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated

	
	#region FenlalioPackageSimpleSearchQueryResultSetModelCollectionGenerated
	
	[Serializable]
	public abstract partial class FenlalioPackageSimpleSearchQueryResultSetModelCollectionGenerated : NodeBase<FenlalioPackageSimpleSearchQueryResultSetModel>
	{
	}
	#endregion FenlalioPackageSimpleSearchQueryResultSetModelCollectionGenerated

	#region FenlalioPackageSimpleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	[Serializable]
	public abstract partial class FenlalioPackageSimpleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<FenlalioPackageSimpleSearchQueryResultSetModelValueNode, FenlalioPackageSimpleSearchQueryResultSetModel>
	{
	}
	#endregion FenlalioPackageSimpleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	#endregion ModelsGenerated

}
