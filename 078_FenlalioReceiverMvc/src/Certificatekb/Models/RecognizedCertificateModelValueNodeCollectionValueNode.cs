/*
 * Concrete serializable collection of certificate value nodes, adding nothing to its generated
 * base class.
 */
using System;
using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
        [Serializable()]
		public class RecognizedCertificateModelValueNodeCollectionValueNode : RecognizedCertificateModelValueNodeCollectionValueNodeGenerated
		{

		}
}
