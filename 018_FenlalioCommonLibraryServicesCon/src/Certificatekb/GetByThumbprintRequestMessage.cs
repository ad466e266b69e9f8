/*
 * Thumbprint lookup request. Thumbprint and audit-flag members come from the generated base; this
 * subclass only forwards the caller-info constructors.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[MessageContract]
	public partial class GetByThumbprintRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated.GetByThumbprintRequestMessageGenerated
	{

		protected GetByThumbprintRequestMessage() { }

		public GetByThumbprintRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public GetByThumbprintRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		
	}
}
