/*
 * Public response type for the file-path lookup. All of its body members come from the base class.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentFilePathExternalIntegrationResponseMessage : GetDocumentFilePathExternalIntegrationResponseMessageGenerated
	{
	}
}
