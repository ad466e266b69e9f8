/*
 * Defines the base model for culture reference data as a tree of value nodes, along with base
 * types for its validator, single-value node and collections. The constructor creates eight value
 * nodes, registers each one as a child node and attaches a CultureRefDataModelValidator. IsDirty
 * combines the base flag with every field's flag. Clone copies each field's value into a new
 * CultureRefDataModel and can mark the copy as a new entity with a random id. The explicit
 * IReferenceDataModel members route to these same Clone methods.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.ReferenceData.Services.Contracts;



namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class CultureRefDataModelGenerated : MVCEntityModelBase, IReferenceDataModel
	{
		/// <summary>
		/// Backing fields for the value nodes. All eight are created in the constructor, and
		/// IsDirty depends on that because it reads each one without a null check.
		/// </summary>
		private MultiLanguageStringValueNode _description;
		private StringValueNode _code;
		private BooleanValueNode _isActive;
		private MultiLanguageStringValueNode _htmlCode;
		private StringValueNode _version;
		private StringValueNode _norm;
		private MultiLanguageStringValueNode _resources;
		private StringValueNode _defaultLanguage;

		/// <summary>
		/// Each property hides a base member of the same name with new and has only a protected
		/// setter. Outside code therefore changes a field through its node's Value rather than by
		/// replacing the node.
		/// </summary>
		public virtual new MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } } 
		public virtual new StringValueNode Code { get { return _code; } protected set { _code = value; } } 
		public virtual new BooleanValueNode IsActive { get { return _isActive; } protected set { _isActive = value; } } 
		public virtual new MultiLanguageStringValueNode HtmlCode { get { return _htmlCode; } protected set { _htmlCode = value; } } 
		public virtual new StringValueNode Version { get { return _version; } protected set { _version = value; } } 
		public virtual new StringValueNode Norm { get { return _norm; } protected set { _norm = value; } } 
		public virtual new MultiLanguageStringValueNode Resources { get { return _resources; } protected set { _resources = value; } } 
		public virtual new StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } } 

		/// <summary>
		/// True if the base model or any of the eight nodes reports a change. A node left out of
		/// this expression would not count toward the dirty state.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _description.IsDirty || _code.IsDirty || _isActive.IsDirty || _htmlCode.IsDirty || _version.IsDirty || _norm.IsDirty || _resources.IsDirty || _defaultLanguage.IsDirty; } }

		public CultureRefDataModelGenerated() : base()
		{
			// Each node is passed to AddChildNode right after it is created, so the base tree
			// tracks it. The validator is assigned last, once every field exists.
			Description = new MultiLanguageStringValueNode();
			AddChildNode(Description);
			Code = new StringValueNode();
			AddChildNode(Code);
			IsActive = new BooleanValueNode();
			AddChildNode(IsActive);
			HtmlCode = new MultiLanguageStringValueNode();
			AddChildNode(HtmlCode);
			Version = new StringValueNode();
			AddChildNode(Version);
			Norm = new StringValueNode();
			AddChildNode(Norm);
			Resources = new MultiLanguageStringValueNode();
			AddChildNode(Resources);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			base.Validator = new CultureRefDataModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}

		public virtual CultureRefDataModel Clone(bool markAsNew)
		{
			// Copies only the eight field values. Id and the new state are not copied here.
			CultureRefDataModel cultureRefData = new CultureRefDataModel();
			cultureRefData.Description.Value = Description.Value;
			cultureRefData.Code.Value = Code.Value;
			cultureRefData.IsActive.Value = IsActive.Value;
			cultureRefData.HtmlCode.Value = HtmlCode.Value;
			cultureRefData.Version.Value = Version.Value;
			cultureRefData.Norm.Value = Norm.Value;
			cultureRefData.Resources.Value = Resources.Value;
			cultureRefData.DefaultLanguage.Value = DefaultLanguage.Value;
			
			// With markAsNew set, the copy is marked new and given a random id, so a later Persist
			// on it sends a create rather than an update.
			if (markAsNew)
			{
				cultureRefData.MarkNew();
				cultureRefData.Id = GenerateRandomId();
			}
			return cultureRefData;
		}

		IReferenceDataModel IReferenceDataModel.Clone()
		{
			// The cast is needed because Clone() is declared to return object, while Clone(bool)
			// already returns a CultureRefDataModel.
			return (IReferenceDataModel)this.Clone();
		}

		IReferenceDataModel IReferenceDataModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}
	}

	[Serializable]
	public abstract class CultureRefDataModelValidatorGenerated : NodeValidator<CultureRefDataModel>
	{
		protected override bool OnValidate(CultureRefDataModel node)
		{
			bool success = true;
			return success;
		}
	}

	[Serializable]
	public abstract class CultureRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<CultureRefDataModel>
	{
		public CultureRefDataModelValueNodeGenerated() : base() {  }
		public CultureRefDataModelValueNodeGenerated(CultureRefDataModel value) : base(value) {  }
	}

	[Serializable]
	public abstract class CultureRefDataModelCollectionGenerated : NodeBase<CultureRefDataModel>
	{

	}

	/// <summary>
	/// Collection node typed by both the per-item value node class and the model it wraps.
	/// </summary>
	[Serializable]
	public abstract class CultureRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CultureRefDataModelValueNode, CultureRefDataModel>
	{

	}
}
