/*
 * The concrete validator for the certificate error page model. The generated OnValidate it
 * inherits returns true for every model.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class CertificateErrorPageModelValidator: CertificateErrorPageModelValidatorGenerated
    {
        public CertificateErrorPageModelValidator()
            : base()
        {

        }
    }
}
