/*
 * Abstract validator for RecognizedCertificateModel nodes whose OnValidate override accepts every
 * node; the concrete RecognizedCertificateModelValidator inherits it without adding checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Certificatekb;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    [Serializable()]
		public abstract class RecognizedCertificateModelValidatorGenerated : NodeValidator<RecognizedCertificateModel>
		{
            protected override bool OnValidate(RecognizedCertificateModel node)
			{
			    // The result starts true and no check changes it, so any node passes, even one
			    // with empty fields.
			    var result  = true;

				return result;
			}
		}

}
