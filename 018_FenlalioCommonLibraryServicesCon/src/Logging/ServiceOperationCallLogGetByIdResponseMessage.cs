/*
 * Public GetById response message. It adds no members to its generated base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class ServiceOperationCallLogGetByIdResponseMessage : Generated.ServiceOperationCallLogGetByIdResponseMessageGenerated
	{
	}
}
