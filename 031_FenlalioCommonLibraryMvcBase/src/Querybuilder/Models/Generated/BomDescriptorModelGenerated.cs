/*
 * The generated base of the descriptor entity model. It holds a name, a label, an alias, a list of
 * default column strings, two attribute-descriptor collections and a list-of-values collection,
 * each as a value node. The constructor creates every value node, registers it as a child of this
 * model and then attaches the descriptor validator. Clone builds a new BomDescriptorModel, copies
 * the scalar values and clones each collection item through that item's own Clone. When asked, it
 * marks the copy as new and gives it a freshly generated id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	
	[System.Serializable]
	public abstract class BomDescriptorModelGenerated : MVCEntityModelBase
	{

		/// <summary>
		/// The constructor gives each backing field a new node. IsDirty reads all of them without
		/// null checks, so every field must stay non-null even though the protected setters would
		/// accept null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _defaultColumns;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _alias;

		private BomAttributeDescriptorModelValueNodeCollectionValueNode _attributes;

		private BomAttributeDescriptorModelValueNodeCollectionValueNode _attributesWithoutAssociations;

		private NieLovDefinitionModelValueNodeCollectionValueNode _lovs;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label
		{
			get
			{
				return this._label;
			}
			protected set
			{
				this._label = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection DefaultColumns
		{
			get
			{
				return this._defaultColumns;
			}
			protected set
			{
				this._defaultColumns = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Alias
		{
			get
			{
				return this._alias;
			}
			protected set
			{
				this._alias = value;
			}
		}

		public virtual BomAttributeDescriptorModelValueNodeCollectionValueNode Attributes
		{
			get
			{
				return this._attributes;
			}
			protected set
			{
				// The reference comparison skips the assignment when the same node is passed in.
				// This setter never calls AddChildNode, so a replacement node is not registered as
				// a child.
				if ((this._attributes != value))
				{
					this._attributes = value;
				}
			}
		}

		public virtual BomAttributeDescriptorModelValueNodeCollectionValueNode AttributesWithoutAssociations
		{
			get
			{
				return this._attributesWithoutAssociations;
			}
			protected set
			{
				if ((this._attributesWithoutAssociations != value))
				{
					this._attributesWithoutAssociations = value;
				}
			}
		}

		public virtual NieLovDefinitionModelValueNodeCollectionValueNode Lovs
		{
			get
			{
				return this._lovs;
			}
			protected set
			{
				if ((this._lovs != value))
				{
					this._lovs = value;
				}
			}
		}

		public override bool IsDirty
		{
			get
			{
				// The model counts as dirty when the base or any one of the seven property nodes
				// is dirty. The || chain stops at the first dirty node it finds.
				return (base.IsDirty || (this._name.IsDirty || (this._label.IsDirty || (this._defaultColumns.IsDirty || (this._alias.IsDirty || (this._attributes.IsDirty || (this._attributesWithoutAssociations.IsDirty || (this._lovs.IsDirty))))))));
			}
		}

		/// <summary>
		/// Class constructor. Initializes all the property value nodes and the node itself.
		/// </summary>
		public BomDescriptorModelGenerated() : 
				base()
		{
			// Each node is registered as a child right after it is created. A property that
			// skipped this call would still exist but would not be one of the model's child nodes.
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			
			this.Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Label);
			
			this.DefaultColumns = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.DefaultColumns);
			
			this.Alias = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Alias);
			
			this.Attributes = new BomAttributeDescriptorModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Attributes);
			
			this.AttributesWithoutAssociations = new BomAttributeDescriptorModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AttributesWithoutAssociations);
			
			this.Lovs = new NieLovDefinitionModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Lovs);
			
			// The validator is attached last. Its generated OnValidate accepts every descriptor.
			this.Validator = new BomDescriptorModelValidator();
		}
		
		public override object Clone()
		{
			// Passing false means the copy is not marked new and keeps the source's Id value.
			return Clone(false);
		}
		
		/// <summary>
		/// The clone's own constructor-built nodes receive copied values and freshly built
		/// collection containers, so the clone shares no node object with the source.
		/// </summary>
		public virtual BomDescriptorModel Clone(bool markAsNew)
		{
			BomDescriptorModel clone = new BomDescriptorModel();
			clone.Name.Value = this.Name.Value;
			clone.Label.Value = this.Label.Value;
			// A collection is copied only when it has a value and at least one child. A source
			// with zero default columns leaves the clone's DefaultColumns exactly as its
			// constructor made it.
			if (((this.DefaultColumns.HasValue 
						&& (this.DefaultColumns.Value.ChildNodesCount > 0))))
			{
				clone.DefaultColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item_DefaultColumns in this.DefaultColumns.Value)
				{
					// Each default column value is copied into a new string node, so edits to the
					// clone do not reach the source.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode copy_DefaultColumns = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
					copy_DefaultColumns.Value = item_DefaultColumns.Value;
					clone.DefaultColumns.Value.AddChildNode(copy_DefaultColumns);
				}
			}
			clone.Alias.Value = this.Alias.Value;
			if (((this.Attributes.HasValue 
						&& (this.Attributes.Value.ChildNodesCount > 0))))
			{
				clone.Attributes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BomAttributeDescriptorModelValueNode>();
				foreach (BomAttributeDescriptorModelValueNode item_Attributes in this.Attributes.Value)
				{
					// Each attribute model is cloned through its own Clone with the same markAsNew
					// flag, then wrapped in a new value node.
					clone.Attributes.Value.AddChildNode(new BomAttributeDescriptorModelValueNode(item_Attributes.Value.Clone(markAsNew)));
				}
			}
			if (((this.AttributesWithoutAssociations.HasValue 
						&& (this.AttributesWithoutAssociations.Value.ChildNodesCount > 0))))
			{
				clone.AttributesWithoutAssociations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BomAttributeDescriptorModelValueNode>();
				foreach (BomAttributeDescriptorModelValueNode item_AttributesWithoutAssociations in this.AttributesWithoutAssociations.Value)
				{
					clone.AttributesWithoutAssociations.Value.AddChildNode(new BomAttributeDescriptorModelValueNode(item_AttributesWithoutAssociations.Value.Clone(markAsNew)));
				}
			}
			if (((this.Lovs.HasValue 
						&& (this.Lovs.Value.ChildNodesCount > 0))))
			{
				clone.Lovs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode>();
				foreach (NieLovDefinitionModelValueNode item_Lovs in this.Lovs.Value)
				{
					// List-of-values items are copied the same way as the attributes: a per-item
					// Clone with the same flag, wrapped in a new value node.
					clone.Lovs.Value.AddChildNode(new NieLovDefinitionModelValueNode(item_Lovs.Value.Clone(markAsNew)));
				}
			}
			// The Id is copied in every case, so a plain clone matches the source. When markAsNew
			// is set, the Id is replaced on the next lines.
			clone.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				clone.MarkNew();
				// After MarkNew, the Id property is assigned from GenerateRandomId, so a copy
				// marked as new carries a generated id in place of the copied one.
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return clone;
		}
	}
}
