/*
 * Generated base for a tag entity with a Name string node and a DocumentTagsId number node, both
 * registered as children of the model. It reports dirtiness from its own state or either child,
 * attaches a TagModelValidator on construction, and copies itself into a fresh TagModel,
 * optionally as a new entity with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Data = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[System.SerializableAttribute]
	public abstract class TagModelGenerated: MVCEntityModelBase
	{
		private StringValueNode _name;
		private Int64ValueNode _documentTagsId;

		public virtual StringValueNode Name
		{
			get { return _name; } 
            protected set { _name = value; }
		}

		public virtual Int64ValueNode DocumentTagsId
		{
			get { return _documentTagsId; } 
            protected set { _documentTagsId = value; }
		}
		
		/// <summary>
		/// True when the base entity or either child node has changed, so an edit to Name alone
		/// makes the whole tag dirty.
		/// </summary>
		public override bool IsDirty
		{
			get { return base.IsDirty || _name.IsDirty ||_documentTagsId.IsDirty ;}
		}

        /// <summary>
        /// Each node is assigned to its property before it is registered, so the property and the
        /// child list hold the same instance.
        /// </summary>
        public TagModelGenerated()
        {
			Name = new StringValueNode();
			this.AddChildNode(Name);
			DocumentTagsId = new Int64ValueNode();
			this.AddChildNode(DocumentTagsId);

            Validator = new TagModelValidator();
		}

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// The new TagModel builds its own nodes in its constructor, so only Values are copied and
        /// the clone shares no node with this one. With markAsNew the copy is flagged new and its
        /// copied Id is replaced by GenerateRandomId().
        /// </summary>
        public virtual TagModel Clone(bool markAsNew)
		{
			TagModel instance = new TagModel();
			instance.Name.Value=this.Name.Value;
			instance.Id.Value=this.Id.Value;
			instance.DocumentTagsId.Value=this.DocumentTagsId.Value;
		    if (markAsNew)
		    {
		        instance.MarkNew();
		        instance.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return instance;
		}
	}

	[System.SerializableAttribute]
	public abstract class TagModelValidatorGenerated: NodeValidator<TagModel>
	{
		/// <summary>
		/// Always true; no tag rule is checked.
		/// </summary>
		protected override bool OnValidate(TagModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[System.SerializableAttribute]
	public abstract class TagModelValueNodeGenerated: MVCEntityModelValueNodeBase<TagModel>
	{
		public TagModelValueNodeGenerated()
		{
		}

		public TagModelValueNodeGenerated(TagModel value) : base(value)
		{
		}
	}

	[System.SerializableAttribute]
	public abstract class TagModelCollectionGenerated: NodeBase<TagModel>
	{
	}

	[System.SerializableAttribute]
	public abstract class TagModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<TagModelValueNode, TagModel>
	{
	}
}
