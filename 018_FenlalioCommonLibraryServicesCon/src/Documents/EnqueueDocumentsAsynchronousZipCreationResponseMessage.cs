using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	/// <summary>
	/// Response message for Documents.EnqueueDocumentsAsynchronousZipCreation
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EnqueueDocumentsAsynchronousZipCreationResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.EnqueueDocumentsAsynchronousZipCreationResponseMessageGenerated
	{ 
	}
}
