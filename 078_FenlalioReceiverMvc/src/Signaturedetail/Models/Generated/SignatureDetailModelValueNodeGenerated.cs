/*
 * Gives SignatureDetailModel an abstract MVCModelValueNodeBase wrapper whose two constructors only
 * forward to the base; SignatureDetailModelValueNode derives from it.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Signaturedetail.Models;
namespace Fenlalio.Receiver.Mvc.Signaturedetail.Models.Generated {
	#region ValueNode
	[Serializable]
	public abstract class SignatureDetailModelValueNodeGenerated : MVCModelValueNodeBase<SignatureDetailModel>{
		
		public SignatureDetailModelValueNodeGenerated() : base()  {}
		
		/// <summary>
		/// Hands the model straight to the base constructor as the node's value.
		/// </summary>
		public SignatureDetailModelValueNodeGenerated(SignatureDetailModel value) : base(value)  {}
		
	}
	#endregion        
	
}
