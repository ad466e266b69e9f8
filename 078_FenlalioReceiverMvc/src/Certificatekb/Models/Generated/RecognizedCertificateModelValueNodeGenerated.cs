/*
 * Abstract serializable value node holding one RecognizedCertificateModel; both constructors defer
 * to the base, and the second hands it the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
   [Serializable()]
		public abstract class RecognizedCertificateModelValueNodeGenerated : MVCEntityModelValueNodeBase<RecognizedCertificateModel>
		{
            public RecognizedCertificateModelValueNodeGenerated() { }
			public RecognizedCertificateModelValueNodeGenerated(RecognizedCertificateModel value) : base(value) { }

		}
}
