/*
 * A concrete message contract that adds nothing to its base, whose QueryResult body member carries
 * one FenlalioLostSessionDataContract.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class FenlalioLostSessionGetByIdResponseMessage : FenlalioLostSessionGetByIdResponseMessageGenerated
	{
	}
}
