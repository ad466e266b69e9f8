/*
 * Concrete serializable value node for one RecognizedCertificateModel; both constructors pass
 * straight to the generated base.
 */
using System;
using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
     [Serializable()]
		public class RecognizedCertificateModelValueNode : RecognizedCertificateModelValueNodeGenerated
		{
            public RecognizedCertificateModelValueNode() : base() { }
            public RecognizedCertificateModelValueNode(RecognizedCertificateModel value) : base(value) { }
        }
}
