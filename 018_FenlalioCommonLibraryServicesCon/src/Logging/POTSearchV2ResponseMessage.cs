/*
 * Public POT search V2 response message that adds nothing to its generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class POTSearchV2ResponseMessage : Generated.POTSearchV2ResponseMessageGenerated
	{
	}
}
