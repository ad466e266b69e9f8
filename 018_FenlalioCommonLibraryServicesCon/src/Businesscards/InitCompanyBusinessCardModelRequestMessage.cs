/*
 * Concrete request type that the client's single company card operation takes. It keeps the
 * generated base's members and its three constructors, and the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	[MessageContract]
	public class InitCompanyBusinessCardModelRequestMessage : InitCompanyBusinessCardModelRequestMessageGenerated
	{
		protected InitCompanyBusinessCardModelRequestMessage() : base() {}
		public InitCompanyBusinessCardModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		public InitCompanyBusinessCardModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
	}
}
