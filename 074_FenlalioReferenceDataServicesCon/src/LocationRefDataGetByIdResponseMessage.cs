namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.ServiceModel;

	/// <summary>
	/// Message Contract LocationRefDataGetByIdResponseMessage. Implementation of Message Contract LocationRefDataGetByIdResponseMessageGenerated.
	/// </summary>										
	[MessageContract]
	public partial class LocationRefDataGetByIdResponseMessage : Generated.LocationRefDataGetByIdResponseMessageGenerated
	{
	}
}
