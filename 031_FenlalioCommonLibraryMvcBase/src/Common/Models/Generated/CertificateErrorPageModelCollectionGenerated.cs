/*
 * An abstract generated base that types NodeBase to the certificate error page model and adds no
 * members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable()]
	public abstract class CertificateErrorPageModelCollectionGenerated : NodeBase<CertificateErrorPageModel>
	{
	}
}
