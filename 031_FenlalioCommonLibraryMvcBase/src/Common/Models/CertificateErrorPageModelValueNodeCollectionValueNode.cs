/*
 * A collection value node of certificate error page model value nodes. Its public constructor
 * exposes the generated base's protected one.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class CertificateErrorPageModelValueNodeCollectionValueNode: CertificateErrorPageModelValueNodeCollectionValueNodeGenerated
    {
        public CertificateErrorPageModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }
}
