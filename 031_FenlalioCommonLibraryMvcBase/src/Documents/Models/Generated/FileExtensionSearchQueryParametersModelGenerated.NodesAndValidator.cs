/*
 * Generated base for the file-extension search-parameter model: a tree node holding seven child
 * value nodes. They cover name, extension, icon, restricted, start index, end index and sort
 * order. The constructor creates each node, registers it with AddChildNode, and then attaches a
 * FileExtensionSearchQueryParametersModelValidator whose generated OnValidate accepts every
 * instance. IsDirty combines the base flag with the flag of each child node. The remaining
 * abstract classes supply value-node, collection and value-node-collection wrappers around the
 * same model type.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
	public abstract partial class FileExtensionSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
	{
		#region Nodes

		/// <summary>
		/// These fields back the virtual properties. IsDirty dereferences each of them directly, so
		/// every one must stay non-null once the constructor has set it.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _extension;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _icon;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _restricted;
		/// <summary>
		/// StartIdx and EndIdx are plain Int64 nodes. Nothing in this class constrains their values
		/// or compares them with each other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		/// <summary>
		/// The order node is the enum wrapper declared with FileExtensionModel. Its == and !=
		/// operators also accept an enum member name as a string.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchOrderParamValueNode _orderParam;

		#endregion Nodes


		#region Properties

		/// <summary>
		/// Gets or sets .Name
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			// The setters are protected, so only this class and its subclasses can swap in a
			// different node object.
			protected set { _name = value; }
		}

		/// <summary>
		/// Gets or sets .Extension
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Extension
		{
			get { return _extension; }
			protected set { _extension = value; }
		}

		/// <summary>
		/// Gets or sets .Icon
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Icon
		{
			get { return _icon; }
			protected set { _icon = value; }
		}

		/// <summary>
		/// Gets or sets .Restricted
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Restricted
		{
			get { return _restricted; }
			protected set { _restricted = value; }
		}

		/// <summary>
		/// Gets or sets .StartIdx
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}

		/// <summary>
		/// Gets or sets .EndIdx
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}

		/// <summary>
		/// Gets or sets .OrderParam
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}

		/// <summary>
		/// True if the base node or any of the seven children is dirty. The || chain stops at the
		/// first dirty one. It reads the backing fields, not the virtual properties, so overriding
		/// a property getter does not change what is checked.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
				_name.IsDirty || _extension.IsDirty || _icon.IsDirty || _restricted.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}

		#endregion Properties
		

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionSearchQueryParametersModelGenerated()
		{
			// Each node is stored through its property and then passed to AddChildNode. Children
			// are added in declaration order, from Name first to OrderParam last.
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			Extension = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Extension);
			Icon = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Icon);
			Restricted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(Restricted);
			StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchOrderParamValueNode();
			// The validator is set only after all seven children exist, as the last step of
			// construction.
			this.AddChildNode(OrderParam);
			//
            // Set validator instance
            //
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModelValidator();
		}

		#endregion Constructors
		
	}  // FileExtensionSearchQueryParametersModel
	
	[Serializable]
	public abstract partial class FileExtensionSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel>
	{

		#region BaseClass extensions

        /// <summary>
        /// Validates the values in instance of the <see cref="FileExtensionSearchQueryParametersModel"/>
        /// </summary>
        /// <param name="node">Instance of the <see cref="FileExtensionSearchQueryParametersModel"/> to validate.</param>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel node)
		{
			// No field rules are generated for this model. The method returns true for any node,
			// and never reads the node, so even null passes.
			bool valid = true;
			return valid;
		}

		#endregion BaseClass extensions
		
	}  // FileExtensionSearchQueryParametersModelValidator

	
	#region ValueNode

	[Serializable]
	public abstract partial class FileExtensionSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel>
	{
	
		/// <summary>
		/// Default value class constructor
		/// </summary>
		public FileExtensionSearchQueryParametersModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Value class constructor
		/// </summary>
		/// <param name="value"></param>
		public FileExtensionSearchQueryParametersModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel value) : base(value) { }

	}  // FileExtensionSearchQueryParametersModelValueNode

	#endregion ValueNode
    
	
	#region Collection

	[Serializable]
	public abstract partial class FileExtensionSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected FileExtensionSearchQueryParametersModelCollectionGenerated() : base() { }
	}  // FileExtensionSearchQueryParametersModelCollection

	#endregion Collection
	

	#region ValueNodeCollection

	[Serializable]
	public abstract partial class FileExtensionSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected FileExtensionSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
	}  // FileExtensionSearchQueryParametersModelValueNodeCollection

	#endregion ValueNodeCollectionValueNodes
}  // namespace
