/*
 * Empty abstract serializable NodeBase over RecognizedCertificateModel, extended by the concrete
 * RecognizedCertificateModelCollection class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    [Serializable()]
		public abstract class RecognizedCertificateModelCollectionGenerated : NodeBase<RecognizedCertificateModel>
		{
		}
}
