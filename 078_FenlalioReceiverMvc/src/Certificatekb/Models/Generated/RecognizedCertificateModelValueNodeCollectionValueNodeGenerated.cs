/*
 * Empty abstract serializable collection of RecognizedCertificateModelValueNode items, extended by
 * RecognizedCertificateModelValueNodeCollectionValueNode.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
    [System.Serializable]
		public abstract class RecognizedCertificateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RecognizedCertificateModelValueNode, RecognizedCertificateModel>
		{
		}
}
