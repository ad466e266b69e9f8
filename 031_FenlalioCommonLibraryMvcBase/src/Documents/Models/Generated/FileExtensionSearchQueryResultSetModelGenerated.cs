/*
 * Generated base for one file-extension search result entry: a tree node with five child value
 * nodes, for id, name, extension, icon and restricted. The constructor creates these nodes,
 * registers each one with AddChildNode, and then sets a
 * FileExtensionSearchQueryResultSetModelValidator whose generated check passes every instance.
 * IsDirty reports a change if the base node or any child node has one. The abstract value-node,
 * collection and value-node-collection classes wrap the same model type for use in the tree.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
	public abstract partial class FileExtensionSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		#region Nodes

		/// <summary>
		/// Unlike the parameters model, this one has an Int64 Id node and no index or order nodes.
		/// IsDirty reads these fields directly, so each must stay non-null after construction.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _extension;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _icon;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _restricted;

		#endregion Nodes


		#region Properties

		/// <summary>
		/// Gets or sets .Id
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get { return _id; }
			// The protected setters let only this class and its subclasses replace a node object.
			// The properties are virtual, so a subclass may return a different node than the field
			// holds.
			protected set { _id = value; }
		}

		/// <summary>
		/// Gets or sets .Name
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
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
		/// Computed on every read, with no cached flag, so it always reflects the children's
		/// current state.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty node. For example, if only Icon changed, _id,
				// _name and _extension are checked first, then the chain stops at _icon.
				return base.IsDirty || 
				_id.IsDirty || _name.IsDirty || _extension.IsDirty || _icon.IsDirty || _restricted.IsDirty;
			}
		}

		#endregion Properties
		

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionSearchQueryResultSetModelGenerated()
		{
			// Nodes are created and added as children in declaration order, from Id to Restricted.
			// Each property is assigned before AddChildNode receives it.
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(Id);
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			Extension = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Extension);
			Icon = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Icon);
			Restricted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			// The validator is attached last, once every child node is registered.
			this.AddChildNode(Restricted);
			//
            // Set validator instance
            //
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModelValidator();
		}

		#endregion Constructors
		
	}  // FileExtensionSearchQueryResultSetModel
	
	[Serializable]
	public abstract partial class FileExtensionSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModel>
	{

		#region BaseClass extensions

        /// <summary>
        /// Validates the values in instance of the <see cref="FileExtensionSearchQueryResultSetModel"/>
        /// </summary>
        /// <param name="node">Instance of the <see cref="FileExtensionSearchQueryResultSetModel"/> to validate.</param>
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModel node)
		{
			// No field rules are generated here. Any node, including null, passes, because the
			// method never reads its argument.
			bool valid = true;
			return valid;
		}

		#endregion BaseClass extensions
		
	}  // FileExtensionSearchQueryResultSetModelValidator

	
	#region ValueNode

	[Serializable]
	public abstract partial class FileExtensionSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModel>
	{
	
		/// <summary>
		/// Default value class constructor
		/// </summary>
		public FileExtensionSearchQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Value class constructor
		/// </summary>
		/// <param name="value"></param>
		public FileExtensionSearchQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModel value) : base(value) { }

	}  // FileExtensionSearchQueryResultSetModelValueNode

	#endregion ValueNode
    
	
	#region Collection

	[Serializable]
	public abstract partial class FileExtensionSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected FileExtensionSearchQueryResultSetModelCollectionGenerated() : base() { }
	}  // FileExtensionSearchQueryResultSetModelCollection

	#endregion Collection
	

	#region ValueNodeCollection

	[Serializable]
	public abstract partial class FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
	}  // FileExtensionSearchQueryResultSetModelValueNodeCollection

	#endregion ValueNodeCollectionValueNodes
}  // namespace
