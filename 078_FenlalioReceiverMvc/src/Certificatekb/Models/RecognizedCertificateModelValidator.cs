/*
 * Concrete certificate validator with no extra rules, so the generated accept-all OnValidate
 * applies.
 */
using System;
using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable()]
		public class RecognizedCertificateModelValidator : RecognizedCertificateModelValidatorGenerated
		{
           
		}
}
