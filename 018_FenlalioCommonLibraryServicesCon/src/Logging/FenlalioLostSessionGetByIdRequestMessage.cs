/*
 * A concrete message contract whose constructors each pass their argument unchanged to
 * FenlalioLostSessionGetByIdRequestMessageGenerated, which holds the Id and GetAuditFields body
 * members. The protected constructor keeps parameterless construction inside the class hierarchy.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class FenlalioLostSessionGetByIdRequestMessage : FenlalioLostSessionGetByIdRequestMessageGenerated
	{
		protected FenlalioLostSessionGetByIdRequestMessage()
		{
		}
		public FenlalioLostSessionGetByIdRequestMessage(IRequestCaller reqCaller): base (reqCaller)
		{
		}
		
		public FenlalioLostSessionGetByIdRequestMessage(RequestMessageInfo reqInfo): base (reqInfo)
		{
		}
	}
}
