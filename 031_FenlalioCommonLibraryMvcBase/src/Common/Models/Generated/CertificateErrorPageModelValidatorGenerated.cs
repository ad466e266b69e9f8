/*
 * A generated validator base for the certificate error page model. Its OnValidate holds no rules
 * and returns true for any model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable()]
    public abstract class CertificateErrorPageModelValidatorGenerated : NodeValidator<CertificateErrorPageModel>
    {
		protected override bool OnValidate(CertificateErrorPageModel node)
        {
			bool toReturn = true;
			return toReturn;
        }
    }
}
