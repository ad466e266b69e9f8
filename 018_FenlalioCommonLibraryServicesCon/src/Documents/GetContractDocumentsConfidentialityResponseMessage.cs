/*
 * Message contract for the confidentiality response, adding nothing to the inherited document
 * list, tag list and ExtensionData.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetContractDocumentsConfidentialityResponseMessage : GetContractDocumentsConfidentialityResponseMessageGenerated
	{
		public GetContractDocumentsConfidentialityResponseMessage()
		{
		}
	}
}
