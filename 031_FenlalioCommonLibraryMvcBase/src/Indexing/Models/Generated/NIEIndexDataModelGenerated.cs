/*
 * Defines an indexing entity model that stores each of its fields as a typed value node attached
 * to it as a child. The model is dirty when its base or any of those child nodes is dirty. A
 * nested additional-info node is kept linked to this model's Id by a change handler that stamps
 * the Id into whichever info object it holds. Clone copies the field values into a fresh concrete
 * model and can optionally give the copy a new identity. Companion abstract types supply a
 * validator, a value-node wrapper and collection bases for the concrete classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated
{
	[Serializable]	
	public abstract class NIEIndexDataModelGenerated : MVCEntityModelBase
	{	
		
		/// <summary>
		/// Each field follows the same pattern: a private node created once in the constructor,
		/// exposed through a virtual getter and a protected setter, so the node object stays fixed
		/// and callers change its Value.
		/// </summary>
		private StringValueNode _uniqueId;
		public virtual StringValueNode UniqueId
		{
			get { return _uniqueId; } 
			protected set { _uniqueId = value; }
		}
		
		private Int64ValueNode _nIEId;
		public virtual Int64ValueNode NIEId
		{
			get { return _nIEId; } 
			protected set { _nIEId = value; }
		}
		
		private StringValueNode _nIEClassName;
		public virtual StringValueNode NIEClassName
		{
			get { return _nIEClassName; } 
			protected set { _nIEClassName = value; }
		}
		
		private StringValueNode _reference;
		public virtual StringValueNode Reference
		{
			get { return _reference; } 
			protected set { _reference = value; }
		}
		
		private StringValueNode _description;
		public virtual StringValueNode Description
		{
			get { return _description; } 
			protected set { _description = value; }
		}
		
		private DateTimeValueNode _creationDate;
		public virtual DateTimeValueNode CreationDate
		{
			get { return _creationDate; } 
			protected set { _creationDate = value; }
		}
		
		private StringValueNode _type;
		public virtual StringValueNode Type
		{
			get { return _type; } 
			protected set { _type = value; }
		}
		
		private StringValueNode _package;
		public virtual StringValueNode Package
		{
			get { return _package; } 
			protected set { _package = value; }
		}
		
		private StringValueNode _state;
		public virtual StringValueNode State
		{
			get { return _state; } 
			protected set { _state = value; }
		}
		
		private StringValueNode _companyCode;
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; } 
			protected set { _companyCode = value; }
		}
		
		private StringValueNode _data;
		public virtual StringValueNode Data
		{
			get { return _data; } 
			protected set { _data = value; }
		}
		
		private StringValueNode _scope;
		public virtual StringValueNode Scope
		{
			get { return _scope; } 
			protected set { _scope = value; }
		}
		
		private StringValueNode _markets;
		public virtual StringValueNode Markets
		{
			get { return _markets; } 
			protected set { _markets = value; }
		}
		
		private StringValueNode _externalFiles;
		public virtual StringValueNode ExternalFiles
		{
			get { return _externalFiles; } 
			protected set { _externalFiles = value; }
		}
		
		private StringValueNode _systemId;
		public virtual StringValueNode SystemId
		{
			get { return _systemId; } 
			protected set { _systemId = value; }
		}
		
		private StringValueNode _responsibleUserCode;
		public virtual StringValueNode ResponsibleUserCode
		{
			get { return _responsibleUserCode; } 
			protected set { _responsibleUserCode = value; }
		}
		
		private StringValueNode _responsibleUserName;
		public virtual StringValueNode ResponsibleUserName
		{
			get { return _responsibleUserName; } 
			protected set { _responsibleUserName = value; }
		}
		
		private NIEIndexDataAdditionalIndexInfoModelValueNode _additionalIndexInfo;
		public virtual NIEIndexDataAdditionalIndexInfoModelValueNode AdditionalIndexInfo
		{			
			get { return _additionalIndexInfo; } 
			// The handler is detached from the outgoing node only if that node's Value is null at
			// that moment. It is attached to the incoming node only if its Value is null.
			// Assigning the same node again does nothing.
			protected set
			{
				if (_additionalIndexInfo != value)
				{
					if (_additionalIndexInfo != null && _additionalIndexInfo.Value == null)
					{
						_additionalIndexInfo.TypedValueChanged -= _additionalIndexInfo_TypedValueChanged;
					}
					_additionalIndexInfo = value;
					if (_additionalIndexInfo != null && _additionalIndexInfo.Value == null)
					{
						_additionalIndexInfo.TypedValueChanged += _additionalIndexInfo_TypedValueChanged;
					}
				}
			}
		}
		
		/// <summary>
		/// Keeps the back-reference in the nested info consistent. For example, if info A is
		/// replaced by B while this model's Id.Value is 42, A.AdditionalIndexInfoId becomes null
		/// and B.AdditionalIndexInfoId becomes 42.
		/// </summary>
		void _additionalIndexInfo_TypedValueChanged(ValueNodeValueChangedEventArguments<NIEIndexDataAdditionalIndexInfoModel, INode> args)
        {
            if (args.OldValue != null)
            {
                args.OldValue.AdditionalIndexInfoId.Value = null;
            }

            if (args.NewValue != null)
            {
                args.NewValue.AdditionalIndexInfoId.Value = this.Id.Value;
            }
        }



		
		
		
		/// <summary>
		/// Reads the backing fields directly, so every field must be non-null; the constructor
		/// assigns all of them.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				return  
				base.IsDirty
				|| _uniqueId.IsDirty
				|| _nIEId.IsDirty
				|| _nIEClassName.IsDirty
				|| _reference.IsDirty
				|| _description.IsDirty
				|| _creationDate.IsDirty
				|| _type.IsDirty
				|| _package.IsDirty
				|| _state.IsDirty
				|| _companyCode.IsDirty
				|| _data.IsDirty
				|| _scope.IsDirty
				|| _markets.IsDirty
				|| _externalFiles.IsDirty
				|| _systemId.IsDirty
				|| _responsibleUserCode.IsDirty
				|| _responsibleUserName.IsDirty
				|| _additionalIndexInfo.IsDirty
				;
			}
		}
		
		
		/// <summary>
		/// Each node is created and then registered with AddChildNode before the next one, so the
		/// child nodes are added in declaration order.
		/// </summary>
		public NIEIndexDataModelGenerated()
			:base()
		{			
			UniqueId = new StringValueNode();
			this.AddChildNode(UniqueId);
			
			
			NIEId = new Int64ValueNode();
			this.AddChildNode(NIEId);
			
			
			NIEClassName = new StringValueNode();
			this.AddChildNode(NIEClassName);
			
			
			Reference = new StringValueNode();
			this.AddChildNode(Reference);
			
			
			Description = new StringValueNode();
			this.AddChildNode(Description);
			
			
			CreationDate = new DateTimeValueNode();
			this.AddChildNode(CreationDate);
			
			
			Type = new StringValueNode();
			this.AddChildNode(Type);
			
			
			Package = new StringValueNode();
			this.AddChildNode(Package);
			
			
			State = new StringValueNode();
			this.AddChildNode(State);
			
			
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			
			
			Data = new StringValueNode();
			this.AddChildNode(Data);
			
			
			Scope = new StringValueNode();
			this.AddChildNode(Scope);
			
			
			Markets = new StringValueNode();
			this.AddChildNode(Markets);
			
			
			ExternalFiles = new StringValueNode();
			this.AddChildNode(ExternalFiles);
			
			
			SystemId = new StringValueNode();
			this.AddChildNode(SystemId);
			
			
			ResponsibleUserCode = new StringValueNode();
			this.AddChildNode(ResponsibleUserCode);
			
			
			ResponsibleUserName = new StringValueNode();
			this.AddChildNode(ResponsibleUserName);
			
			
			// Goes through the property setter, so the change handler is wired here as well.
			AdditionalIndexInfo = new NIEIndexDataAdditionalIndexInfoModelValueNode();
			this.AddChildNode(AdditionalIndexInfo);
			
			
			// The validator is assigned last, after every child node exists.
			this.Validator = new NIEIndexDataModelValidator() as INodeValidator;
		}
		
		/// <summary>
		/// The parameterless clone keeps the source's identity because markAsNew is false.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Clones and returns a replica of this object.
		/// </summary>
		public virtual NIEIndexDataModel Clone(bool markAsNew)
		{
			// The concrete model's constructor builds its own fresh nodes, so only the Values are
			// copied and no node object is shared with the source.
			NIEIndexDataModel result = new NIEIndexDataModel();
			result.UniqueId.Value =  this.UniqueId.Value;
			result.NIEId.Value =  this.NIEId.Value;
			result.NIEClassName.Value =  this.NIEClassName.Value;
			result.Reference.Value =  this.Reference.Value;
			result.Description.Value =  this.Description.Value;
			result.CreationDate.Value =  this.CreationDate.Value;
			result.Type.Value =  this.Type.Value;
			result.Package.Value =  this.Package.Value;
			result.State.Value =  this.State.Value;
			result.CompanyCode.Value =  this.CompanyCode.Value;
			result.Data.Value =  this.Data.Value;
			result.Scope.Value =  this.Scope.Value;
			result.Markets.Value =  this.Markets.Value;
			result.ExternalFiles.Value =  this.ExternalFiles.Value;
			result.SystemId.Value =  this.SystemId.Value;
			result.ResponsibleUserCode.Value =  this.ResponsibleUserCode.Value;
			result.ResponsibleUserName.Value =  this.ResponsibleUserName.Value;
			// The nested info is deep-copied with the same markAsNew flag, or set to null when the
			// source holds none.
			result.AdditionalIndexInfo.Value =  this.AdditionalIndexInfo.HasValue ? this.AdditionalIndexInfo.Value.Clone(markAsNew) : null;
			result.Id.Value =  this.Id.Value;
			
			if (markAsNew)
			{
				result.MarkNew();
				// The Id node itself is replaced rather than its Value, and the copy is also
				// marked new. This gives it an identity separate from the source.
				result.Id = GenerateRandomId();
			}
			// The nested info was stamped before the clone's Id was set, so it is linked again.
			if (result.AdditionalIndexInfo.HasValue)
			{
				result.AdditionalIndexInfo.Value.AdditionalIndexInfoId.Value = result.Id.Value;
			}
			
			return result;
		}
	}
	
	[Serializable]	
	public abstract class NIEIndexDataModelValidatorGenerated : NodeValidator<NIEIndexDataModel>
	{		
		/// <summary>
		/// No rule is checked, so every model passes validation.
		/// </summary>
		protected override bool OnValidate(NIEIndexDataModel node)
		{
			bool result = true;
			return result;
		}
	}
	
	[Serializable]	
	public abstract class NIEIndexDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<NIEIndexDataModel>
	{		
		/// <summary>
		/// Creates a wrapper that holds no model yet.
		/// </summary>
		public NIEIndexDataModelValueNodeGenerated()
			: base() {}
			
		/// <summary>
		/// Creates a wrapper that holds the given model.
		/// </summary>
		public NIEIndexDataModelValueNodeGenerated(NIEIndexDataModel value)
			: base(value) { }
	}
	
	/// <summary>
	/// Adds no members; it only fixes the node type to NIEIndexDataModel.
	/// </summary>
	[Serializable]	
	public abstract class NIEIndexDataModelCollectionGenerated : NodeBase<NIEIndexDataModel>
	{		
	}
	
	/// <summary>
	/// Binds the value-node collection base to the concrete wrapper and model types.
	/// </summary>
	[Serializable]	
	public abstract class NIEIndexDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NIEIndexDataModelValueNode, NIEIndexDataModel>
	{		
	}
}
