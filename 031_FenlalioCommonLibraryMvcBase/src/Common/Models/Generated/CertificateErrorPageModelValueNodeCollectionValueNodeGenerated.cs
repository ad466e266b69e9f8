/*
 * An abstract generated base that binds the MVC model value node collection to certificate error
 * page model value nodes. Each of those nodes holds a certificate error page model, and the base's
 * constructor is protected.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable()]
	public abstract class CertificateErrorPageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CertificateErrorPageModelValueNode, CertificateErrorPageModel>
	{
		protected CertificateErrorPageModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
