/*
 * Serializable validator that adds nothing to its generated base beyond an empty parameterless
 * constructor.
 */
using System;


using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
	[Serializable]
	public class BusinessCertificateModelValidator : BusinessCertificateModelValidatorGenerated
	{
		public BusinessCertificateModelValidator()
		{
			
		}
	}
}
