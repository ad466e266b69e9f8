/*
 * Defines the generated abstract base for a user-attribute entity model, holding eleven typed
 * child value nodes. The constructor creates each node, registers it through AddChildNode and
 * attaches a MetaUserAttributeModelValidator. IsDirty combines the base flag with every node's
 * flag, and Clone copies node values into a new concrete MetaUserAttributeModel, optionally
 * marking it new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	#region Model

	/// <summary>
	/// Abstract model whose state lives in child value nodes, mixing string, boolean and Int64
	/// nodes.
	/// </summary>
	[Serializable]
	public abstract class MetaUserAttributeModelGenerated : MVCEntityModelBase
	{
		#region Child nodes

		#region protected

		/// <summary>
		/// Backing fields for the child nodes. The constructor sets each one, and IsDirty reads
		/// them all without null checks, so none may be left null.
		/// </summary>
		private StringValueNode _companyCode;

		private StringValueNode _objectClassName;

		private StringValueNode _name;

		private StringValueNode _key;

		private StringValueNode _text;

		private StringValueNode _type;

		private BooleanValueNode _isRequired;

		private StringValueNode _limitedValues;

		private BooleanValueNode _isMultiSelection;

		private BooleanValueNode _deleted;

		private Int64ValueNode _metaObjectContextMetaUserAttributeId;
 
		#endregion 

		#region public

		/// <summary>
		/// Protected setters let only this class and subclasses replace a node; callers change data
		/// through each node's Value.
		/// </summary>
		public virtual StringValueNode CompanyCode 
		{ 
			get
			{
				return _companyCode;
			} 
			protected set
			{
				_companyCode = value;
			} 
		} 
		public virtual StringValueNode ObjectClassName 
		{ 
			get
			{
				return _objectClassName;
			} 
			protected set
			{
				_objectClassName = value;
			} 
		} 
		public virtual StringValueNode Name 
		{ 
			get
			{
				return _name;
			} 
			protected set
			{
				_name = value;
			} 
		} 
		public virtual StringValueNode Key 
		{ 
			get
			{
				return _key;
			} 
			protected set
			{
				_key = value;
			} 
		} 
		public virtual StringValueNode Text 
		{ 
			get
			{
				return _text;
			} 
			protected set
			{
				_text = value;
			} 
		} 
		public virtual StringValueNode Type 
		{ 
			get
			{
				return _type;
			} 
			protected set
			{
				_type = value;
			} 
		} 
		public virtual BooleanValueNode IsRequired 
		{ 
			get
			{
				return _isRequired;
			} 
			protected set
			{
				_isRequired = value;
			} 
		} 
		public virtual StringValueNode LimitedValues 
		{ 
			get
			{
				return _limitedValues;
			} 
			protected set
			{
				_limitedValues = value;
			} 
		} 
		public virtual BooleanValueNode IsMultiSelection 
		{ 
			get
			{
				return _isMultiSelection;
			} 
			protected set
			{
				_isMultiSelection = value;
			} 
		} 
		public virtual BooleanValueNode Deleted 
		{ 
			get
			{
				return _deleted;
			} 
			protected set
			{
				_deleted = value;
			} 
		} 
		public virtual Int64ValueNode MetaObjectContextMetaUserAttributeId 
		{ 
			get
			{
				return _metaObjectContextMetaUserAttributeId;
			} 
			protected set
			{
				_metaObjectContextMetaUserAttributeId = value;
			} 
		} 

		#endregion 

		#endregion 

		#region Properties

		/// <summary>
		/// Dirty if the base or any of the eleven nodes is dirty. The evaluation stops at the first
		/// dirty one; for example, a changed Deleted flag is found only after the ten nodes before
		/// it test false.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return base.IsDirty
					|| _companyCode.IsDirty
					|| _objectClassName.IsDirty
					|| _name.IsDirty
					|| _key.IsDirty
					|| _text.IsDirty
					|| _type.IsDirty
					|| _isRequired.IsDirty
					|| _limitedValues.IsDirty
					|| _isMultiSelection.IsDirty
					|| _deleted.IsDirty
					|| _metaObjectContextMetaUserAttributeId.IsDirty;
			}
		}

		#endregion

		#region Instance Constructors
		/// <summary>
		/// Every node is created and assigned before AddChildNode reads the property, since
		/// swapping the two steps would register null.
		/// </summary>
		public MetaUserAttributeModelGenerated()
		{
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);

			this.ObjectClassName = new StringValueNode();
			this.AddChildNode(this.ObjectClassName);

			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);

			this.Key = new StringValueNode();
			this.AddChildNode(this.Key);

			this.Text = new StringValueNode();
			this.AddChildNode(this.Text);

			this.Type = new StringValueNode();
			this.AddChildNode(this.Type);

			this.IsRequired = new BooleanValueNode();
			this.AddChildNode(this.IsRequired);

			this.LimitedValues = new StringValueNode();
			this.AddChildNode(this.LimitedValues);

			this.IsMultiSelection = new BooleanValueNode();
			this.AddChildNode(this.IsMultiSelection);

			this.Deleted = new BooleanValueNode();
			this.AddChildNode(this.Deleted);

			this.MetaObjectContextMetaUserAttributeId = new Int64ValueNode();
			this.AddChildNode(this.MetaObjectContextMetaUserAttributeId);

			// Attaches the concrete validator for this model.
			this.Validator = new MetaUserAttributeModelValidator();
		}
		#endregion 

		#region Methods

		#region Validate specific

		#endregion 

		#region Clone

		/// <summary>
		/// Equivalent to Clone(false), so the copy keeps the source Id and regular state.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Gets a copy of MetaUserAttributeModel.
		/// </summary>
		/// <param name="markAsNew">Sets whether returned tree is marked as New or as regular.</param>
		public virtual MetaUserAttributeModel Clone(bool markAsNew)
		{
			// The new concrete model brings its own nodes, so only Values are copied and no node
			// is shared with the source.
			MetaUserAttributeModel clone = new MetaUserAttributeModel();

			clone.CompanyCode.Value = this.CompanyCode.Value;
			clone.ObjectClassName.Value = this.ObjectClassName.Value;
			clone.Name.Value = this.Name.Value;
			clone.Key.Value = this.Key.Value;
			clone.Text.Value = this.Text.Value;
			clone.Type.Value = this.Type.Value;
			clone.IsRequired.Value = this.IsRequired.Value;
			clone.LimitedValues.Value = this.LimitedValues.Value;
			clone.IsMultiSelection.Value = this.IsMultiSelection.Value;
			clone.Deleted.Value = this.Deleted.Value;
			// Copying Id keeps a plain clone tied to the same entity.
			clone.Id.Value = this.Id.Value;
			clone.MetaObjectContextMetaUserAttributeId.Value = this.MetaObjectContextMetaUserAttributeId.Value;
			// With markAsNew, the clone is marked new and its Id node is replaced by
			// GenerateRandomId, overriding the Id copied above; without it, the clone keeps the
			// source Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
		#endregion 
		#endregion
	}
	#endregion
}
