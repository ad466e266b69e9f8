/*
 * Concrete request type for the company cards operation. It only repeats the base constructors, so
 * callers still have to supply caller details.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	[MessageContract]
	public class InitCompanyBusinessCardsModelRequestMessage : InitCompanyBusinessCardsModelRequestMessageGenerated
	{
		protected InitCompanyBusinessCardsModelRequestMessage() : base() {}
		public InitCompanyBusinessCardsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		public InitCompanyBusinessCardsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
	}
}
