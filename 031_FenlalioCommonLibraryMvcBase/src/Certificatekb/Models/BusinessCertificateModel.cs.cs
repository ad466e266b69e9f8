/*
 * Wraps a BusinessCertificateModel in a serializable value node that adds only constructors to its
 * generated base class.
 */
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
	[Serializable]	
	public class BusinessCertificateModelValueNode : BusinessCertificateModelValueNodeGenerated
	{
		public BusinessCertificateModelValueNode()
		{
			
		}
			
		/// <summary>
		/// Hands the model straight to the base constructor, which decides how it is stored.
		/// </summary>
		public BusinessCertificateModelValueNode(BusinessCertificateModel value)
			:base(value)
		{
			
		}
	}
}
