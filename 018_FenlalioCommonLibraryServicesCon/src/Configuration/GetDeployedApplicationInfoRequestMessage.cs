/*
 * Request message contract whose public constructors hand either an IRequestCaller or a
 * RequestMessageInfo to the generated base. The parameterless constructor is reachable only from
 * subclasses or reflection.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[MessageContract]
	public class GetDeployedApplicationInfoRequestMessage : GetDeployedApplicationInfoRequestMessageGenerated
	{
		protected GetDeployedApplicationInfoRequestMessage() { }

		public GetDeployedApplicationInfoRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public GetDeployedApplicationInfoRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
