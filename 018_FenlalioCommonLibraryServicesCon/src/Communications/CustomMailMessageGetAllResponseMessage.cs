using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// Custom message parameter for a service method. It is used to define the outgoing service method message parameter structure.
	/// </summary>
	[MessageContract]
	public class CustomMailMessageGetAllResponseMessage : CustomMailMessageGetAllResponseMessageGenerated
	{
	}
}
