/*
 * Concrete serializable certificate model collection; adds nothing to its generated
 * NodeBase-derived base.
 */
using System;
using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable()]
		public class RecognizedCertificateModelCollection : RecognizedCertificateModelCollectionGenerated
		{
        }
}
