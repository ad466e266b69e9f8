/*
 * Response message for the certificate create/update/delete call. Its created and updated lists
 * come from the generated base, and the public parameterless constructor lets it be built without
 * caller data.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[MessageContract]
	public partial class CUDBusinessCertificateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.CUDBusinessCertificateResponseMessageGenerated
	{

		public CUDBusinessCertificateResponseMessage() { }
	}
}
