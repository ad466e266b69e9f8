/*
 * Holds a currency record's fields as eleven typed value nodes. Each node is registered as a child
 * of the model, and the model is given the currency validator. IsDirty reports a change when the
 * base or any one of those nodes is dirty. Clone copies every node value and the Id into a new
 * CurrencyRefDataModel, and on request marks the copy new with a random id. The
 * IReferenceDataModel members forward to these clones.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 

	using System; 
	using Fenlalio.CommonLibrary.MvcBase.Helpers; 
	using Fenlalio.CommonLibrary.MvcLib.Models; 

	[System.Serializable]
	public abstract class CurrencyRefDataModelGenerated : MVCEntityModelBase, IReferenceDataModel
	{
		#region Properties
		private StringValueNode _numericCode; 

		public virtual  StringValueNode NumericCode
		{
			get { return _numericCode; }
			protected set { _numericCode = value; }
		}

		private Int16ValueNode _numberOfDecimalDigits; 

		public virtual  Int16ValueNode NumberOfDecimalDigits
		{
			get { return _numberOfDecimalDigits; }
			protected set { _numberOfDecimalDigits = value; }
		}

		private BooleanValueNode _isRepeated; 

		public virtual  BooleanValueNode IsRepeated
		{
			get { return _isRepeated; }
			protected set { _isRepeated = value; }
		}

		private MultiLanguageStringValueNode _description; 

		public virtual  MultiLanguageStringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		private StringValueNode _code; 

		public virtual  StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}

		private BooleanValueNode _isActive; 

		public virtual  BooleanValueNode IsActive
		{
			get { return _isActive; }
			protected set { _isActive = value; }
		}

		private MultiLanguageStringValueNode _htmlCode; 

		public virtual  MultiLanguageStringValueNode HtmlCode
		{
			get { return _htmlCode; }
			protected set { _htmlCode = value; }
		}

		private StringValueNode _version; 

		public virtual  StringValueNode Version
		{
			get { return _version; }
			protected set { _version = value; }
		}

		private StringValueNode _norm; 

		public virtual  StringValueNode Norm
		{
			get { return _norm; }
			protected set { _norm = value; }
		}

		private MultiLanguageStringValueNode _resources; 

		public virtual  MultiLanguageStringValueNode Resources
		{
			get { return _resources; }
			protected set { _resources = value; }
		}

		private StringValueNode _defaultLanguage; 

		public virtual  StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}

		#endregion
		#region Implementations
		/// <summary>
		/// Evaluation stops at the first dirty source. A field node added to this class must also
		/// be listed here, or edits to it leave IsDirty false.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
					||  _numericCode.IsDirty 
					||  _numberOfDecimalDigits.IsDirty 
					||  _isRepeated.IsDirty 
					||  _description.IsDirty 
					||  _code.IsDirty 
					||  _isActive.IsDirty 
					||  _htmlCode.IsDirty 
					||  _version.IsDirty 
					||  _norm.IsDirty 
					||  _resources.IsDirty 
					||  _defaultLanguage.IsDirty 
 	 			;
			}
		} 
		#endregion

		/// <summary>
		/// Each node is created and assigned through its protected setter before AddChildNode
		/// receives it. As a result, IsDirty and Clone can read every backing field directly once
		/// construction is done.
		/// </summary>
		public CurrencyRefDataModelGenerated() : base() 
		{
			#region Implementation
			NumericCode = new StringValueNode();
			this.AddChildNode(NumericCode);
			NumberOfDecimalDigits = new Int16ValueNode();
			this.AddChildNode(NumberOfDecimalDigits);
			IsRepeated = new BooleanValueNode();
			this.AddChildNode(IsRepeated);
			Description = new MultiLanguageStringValueNode();
			this.AddChildNode(Description);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			IsActive = new BooleanValueNode();
			this.AddChildNode(IsActive);
			HtmlCode = new MultiLanguageStringValueNode();
			this.AddChildNode(HtmlCode);
			Version = new StringValueNode();
			this.AddChildNode(Version);
			Norm = new StringValueNode();
			this.AddChildNode(Norm);
			Resources = new MultiLanguageStringValueNode();
			this.AddChildNode(Resources);
			DefaultLanguage = new StringValueNode();
			this.AddChildNode(DefaultLanguage);

			// This gives each model instance its own required-field rules from
			// CurrencyRefDataModelValidator.
			this.Validator = new CurrencyRefDataModelValidator(); 
			#endregion
		} 
		#region Methods

		public override object Clone()
		{
			// Clone(false) keeps the source Id and skips MarkNew.
			return Clone(false);
		}

		public virtual CurrencyRefDataModel Clone(bool markAsNew)
		{
			CurrencyRefDataModel cloned = new CurrencyRefDataModel(); 

			cloned.NumericCode.Value =  this.NumericCode.Value;
			cloned.NumberOfDecimalDigits.Value =  this.NumberOfDecimalDigits.Value;
			cloned.IsRepeated.Value =  this.IsRepeated.Value;
			cloned.Description.Value =  this.Description.Value;
			cloned.Code.Value =  this.Code.Value;
			cloned.IsActive.Value =  this.IsActive.Value;
			cloned.HtmlCode.Value =  this.HtmlCode.Value;
			cloned.Version.Value =  this.Version.Value;
			cloned.Norm.Value =  this.Norm.Value;
			cloned.Resources.Value =  this.Resources.Value;
			cloned.DefaultLanguage.Value =  this.DefaultLanguage.Value;
			// The Id is copied after the field values, so the markAsNew branch below can replace
			// it.
			cloned.Id.Value = this.Id.Value;
			
			// With markAsNew set, the copy goes through MarkNew and its copied Id is replaced by
			// GenerateRandomId's value, so it does not share the source's Id.
			if(markAsNew)
			{
				cloned.MarkNew();
				cloned.Id = GenerateRandomId();
			}

			return cloned;
		}
		#endregion
		#region Revisions Methods
		IReferenceDataModel IReferenceDataModel.Clone()
		{
 	 		// This goes through the override above, so the interface copy also keeps the source
 	 		// Id.
 	 		return (IReferenceDataModel)this.Clone();
		}

		IReferenceDataModel IReferenceDataModel.Clone(bool markAsNew) 
		{
 	 		return this.Clone(markAsNew); 
		}
		#endregion
	}
}
