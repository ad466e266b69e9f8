/*
 * Concrete, serializable model types for certificate validation rules, each an empty or
 * constructor-only subclass of its generated base. The generated model clones into these concrete
 * types.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	[Serializable]
	public class CertificateValidationRulesModel : CertificateValidationRulesModelGenerated
	{
		public CertificateValidationRulesModel()
		{
		}
	}
	
	[Serializable]
	public class CertificateValidationRulesModelValueNode : CertificateValidationRulesModelValueNodeGenerated
	{
		public CertificateValidationRulesModelValueNode()
			: base()
		{
		}
		
		/// <summary>
		/// Hands the model straight to the generated value node base.
		/// </summary>
		public CertificateValidationRulesModelValueNode(CertificateValidationRulesModel value)
			: base(value)
		{
		}
	}
	
	[Serializable]
	public class CertificateValidationRulesModelCollection : CertificateValidationRulesModelCollectionGenerated
	{
	}
	
	[Serializable]
	public class CertificateValidationRulesModelValueNodeCollectionValueNode : CertificateValidationRulesModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// The generated model constructor creates an instance of this class as its validator.
	/// </summary>
	[Serializable]
	public class CertificateValidationRulesModelValidator : CertificateValidationRulesModelValidatorGenerated
	{
	}
}
