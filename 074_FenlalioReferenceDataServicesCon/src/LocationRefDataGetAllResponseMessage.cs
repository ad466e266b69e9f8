namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.ServiceModel;

	/// <summary>
	/// Message Contract LocationRefDataGetAllResponseMessage. Implementation of Message Contract LocationRefDataGetAllResponseMessageGenerated.
	/// </summary>										
	[MessageContract]
	public partial class LocationRefDataGetAllResponseMessage : Generated.LocationRefDataGetAllResponseMessageGenerated
	{
	}
}
