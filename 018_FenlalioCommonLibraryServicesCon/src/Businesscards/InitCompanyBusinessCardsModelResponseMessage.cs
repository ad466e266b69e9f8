/*
 * Concrete response type for the company cards operation; it takes Card, CardType and CardLocation
 * from its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	[MessageContract]
	public class InitCompanyBusinessCardsModelResponseMessage : InitCompanyBusinessCardsModelResponseMessageGenerated
	{
		public InitCompanyBusinessCardsModelResponseMessage () : base() {}
	}
}
