/*
 * Concrete request type for the user card operation. It keeps ControllerInitActionName and the
 * protected parameterless constructor from the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	[MessageContract]
	public class InitUserBusinessCardModelRequestMessage : InitUserBusinessCardModelRequestMessageGenerated
	{
		protected InitUserBusinessCardModelRequestMessage() : base() {}
		public InitUserBusinessCardModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		public InitUserBusinessCardModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
	}
}
