/*
 * Declares the concrete classes built on the generated bases: the model, its value node, the
 * NodeBase-derived collection, the value-node collection and the validator. Each one adds only
 * constructors that forward to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Mvc.Signaturedetail.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Signaturedetail.Models
{
    /// <summary>
    /// SerializableAttribute is not inherited, so each derived class repeats it to stay
    /// serializable like its generated base.
    /// </summary>
    [Serializable]
    public class SignatureDetailModel : SignatureDetailModelGenerated
    {
		/// <summary>
		/// Either argument may be null; both pass unchanged to the generated base.
		/// </summary>
		public SignatureDetailModel(SignatureDetailInitActionEnum? initAction, SignatureDetailPerspectiveEnum? initPerspective) 
			: base( initAction,  initPerspective) 
		{

		}
    }
	
	[Serializable]
	public class SignatureDetailModelValueNode : SignatureDetailModelValueNodeGenerated
	{ 
		public SignatureDetailModelValueNode() : base() {} 
		public SignatureDetailModelValueNode(SignatureDetailModel value) : base(value) {} 
		
	}

	[Serializable]
	public class SignatureDetailModelCollection : SignatureDetailModelCollectionGenerated
	{ 
		public SignatureDetailModelCollection() : base() {} 
	}
	
	[Serializable]
	public class SignatureDetailModelValueNodeCollectionValueNode : SignatureDetailModelValueNodeCollectionValueNodeGenerated
	{ 
		public SignatureDetailModelValueNodeCollectionValueNode() : base() {} 
	}

	[Serializable]
	public class SignatureDetailModelValidator : SignatureDetailModelValidatorGenerated
	{
		public SignatureDetailModelValidator() : base() {}
	}
}
