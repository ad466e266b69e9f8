/*
 * Request message for creating, updating and deleting business certificates in one call. All body
 * members live in the generated base; this subclass only forwards the constructors that take
 * caller or request info.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[MessageContract]
	public partial class CUDBusinessCertificateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.CUDBusinessCertificateRequestMessageGenerated
	{

		protected CUDBusinessCertificateRequestMessage() { }

		public CUDBusinessCertificateRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public CUDBusinessCertificateRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		
	}
}
