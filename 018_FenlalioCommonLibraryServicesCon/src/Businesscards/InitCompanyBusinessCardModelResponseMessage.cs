/*
 * Concrete response type that the single company card operation returns, with a public
 * parameterless constructor that calls the base one.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	[MessageContract]
	public class InitCompanyBusinessCardModelResponseMessage : InitCompanyBusinessCardModelResponseMessageGenerated
	{
		public InitCompanyBusinessCardModelResponseMessage () : base() {}
	}
}
