/*
 * Generated base types for the certificate validation rules model: an entity model whose fields
 * are value nodes, a validator, a value node wrapper and two collection types. The model
 * constructor creates each field node and registers it as a child, so the child list and the typed
 * properties point at the same objects. IsDirty and Clone then work from those properties. Clone
 * builds the concrete CertificateValidationRulesModel, so every copy has the subclass type.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
	[Serializable]
	public abstract class CertificateValidationRulesModelGenerated : MVCEntityModelBase
	{
	

		private StringValueNode _code;
		/// <summary>
		/// Setters are protected, so outside code changes a field through its node's Value rather
		/// than by swapping the node. Swapping the node would leave the old node in the child list.
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			protected set
			{
				_code = value;
			}
		} 
	

	

		private StringValueNode _name;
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
	

	

		private ExpressionRuleValueNode _expressionRule;
		public virtual ExpressionRuleValueNode ExpressionRule
		{
			get
			{
				return _expressionRule;
			}
			protected set
			{
				_expressionRule = value;
			}
		} 
	

	

		private StringValueNode _expressionRuleToGet;
		public virtual StringValueNode ExpressionRuleToGet
		{
			get
			{
				return _expressionRuleToGet;
			}
			protected set
			{
				_expressionRuleToGet = value;
			}
		} 
	

	

		private StringValueNode _expressionValidate;
		public virtual StringValueNode ExpressionValidate
		{
			get
			{
				return _expressionValidate;
			}
			protected set
			{
				_expressionValidate = value;
			}
		} 
	
	

	
		private Int64ValueNode _recognizedCertificateCertificateValidationRulesId;
		public virtual Int64ValueNode RecognizedCertificateCertificateValidationRulesId
		{
			get
			{
				return _recognizedCertificateCertificateValidationRulesId;
			}
			protected set
			{
				_recognizedCertificateCertificateValidationRulesId = value;
			}
		} 
	
		/// <summary>
		/// True if the base or any field node is dirty. This reads the fields directly, so it
		/// relies on the constructor having set every one of them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 		 	|| _code.IsDirty 	 	|| _name.IsDirty 	 	|| _expressionRule.IsDirty 	 	|| _expressionRuleToGet.IsDirty 	 	|| _expressionValidate.IsDirty 	 	 	|| _recognizedCertificateCertificateValidationRulesId.IsDirty; 
			}
		}

		public CertificateValidationRulesModelGenerated()
		{
		
			Code = new StringValueNode();
			AddChildNode(Code);
			Name = new StringValueNode();
			AddChildNode(Name);
			ExpressionRule = new ExpressionRuleValueNode();
			AddChildNode(ExpressionRule);
			ExpressionRuleToGet = new StringValueNode();
			AddChildNode(ExpressionRuleToGet);
			ExpressionValidate = new StringValueNode();
			AddChildNode(ExpressionValidate);
		
			// Registered like the other fields, so it counts toward IsDirty and is copied by
			// Clone.
			RecognizedCertificateCertificateValidationRulesId = new Int64ValueNode();
			AddChildNode(RecognizedCertificateCertificateValidationRulesId);
			
			Validator = new CertificateValidationRulesModelValidator();
		}
		
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Copies each field value, including Id, into a new model. With markAsNew, the copy is
		/// marked new and its copied Id is then replaced by a generated one, so the clone no longer
		/// shares the source's identity. Clone() passes false, which keeps the Id.
		/// </summary>
		public virtual CertificateValidationRulesModel Clone(bool markAsNew)
		{
			CertificateValidationRulesModel item = new CertificateValidationRulesModel();
			
		
			item.Code.Value = Code.Value;
			item.Name.Value = Name.Value;
			item.ExpressionRule.Value = ExpressionRule.Value;
			item.ExpressionRuleToGet.Value = ExpressionRuleToGet.Value;
			item.ExpressionValidate.Value = ExpressionValidate.Value;
			
			item.Id.Value = Id.Value;
			
			item.RecognizedCertificateCertificateValidationRulesId.Value = RecognizedCertificateCertificateValidationRulesId.Value;
			
			if (markAsNew)
			{
				item.MarkNew();
				item.Id = GenerateRandomId();
			}
			
			return item;
		}
	}

	[Serializable]
	public abstract class CertificateValidationRulesModelValidatorGenerated : NodeValidator<CertificateValidationRulesModel>
	{
		

											

		/// <summary>
		/// No rules are checked here, so every model validates as true unless a subclass overrides
		/// this.
		/// </summary>
		protected override bool OnValidate(CertificateValidationRulesModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[Serializable]
	public abstract class CertificateValidationRulesModelValueNodeGenerated : MVCEntityModelValueNodeBase<CertificateValidationRulesModel>
	{
		public CertificateValidationRulesModelValueNodeGenerated()
			: base()
		{
		}
		
		public CertificateValidationRulesModelValueNodeGenerated(CertificateValidationRulesModel value)
			: base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class CertificateValidationRulesModelCollectionGenerated : NodeBase<CertificateValidationRulesModel>
	{
	}
	
	[Serializable]
	public abstract class CertificateValidationRulesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CertificateValidationRulesModelValueNode, CertificateValidationRulesModel>
	{
	}
}
