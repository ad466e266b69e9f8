/*
 * A value node that holds a single certificate error page model. It is created empty or around a
 * given model, and both constructors forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable()]
    public class CertificateErrorPageModelValueNode: CertificateErrorPageModelValueNodeGenerated
    {
        public CertificateErrorPageModelValueNode()
            : base()
        {

        }

        public CertificateErrorPageModelValueNode(CertificateErrorPageModel value)
            : base(value)
        {

        }
    }
}
