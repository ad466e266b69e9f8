namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	using System.ServiceModel;

	/// <summary>
	/// Message Contract LocationRefDataGetAllVersionedResponseMessage. Implementation of Message Contract LocationRefDataGetAllVersionedResponseMessageGenerated.
	/// </summary>										
	[MessageContract]
	public partial class LocationRefDataGetAllVersionedResponseMessage : Generated.LocationRefDataGetAllVersionedResponseMessageGenerated
	{
	}
}
