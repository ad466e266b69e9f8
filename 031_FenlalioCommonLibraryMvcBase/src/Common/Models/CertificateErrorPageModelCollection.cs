/*
 * A concrete collection type over the generated base, which adds nothing to NodeBase of the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable()]
	public class CertificateErrorPageModelCollection : CertificateErrorPageModelCollectionGenerated
	{
		
		public CertificateErrorPageModelCollection()
			: base()
		{

		}
	}
}
