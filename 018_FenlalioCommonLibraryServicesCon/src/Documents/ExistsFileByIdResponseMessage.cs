using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// Response message for Documents.ExistsFileById
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class ExistsFileByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.ExistsFileByIdResponseMessageGenerated
	{ 
	}
}
