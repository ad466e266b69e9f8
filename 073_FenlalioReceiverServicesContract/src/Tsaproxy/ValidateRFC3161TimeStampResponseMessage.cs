/*
 * Adds nothing to the generated response. The service returns this type, so its body is the
 * inherited Result.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
	[MessageContract]
	public class ValidateRFC3161TimeStampResponseMessage : ValidateRFC3161TimeStampResponseMessageGenerated
	{
	}
}
