/*
 * Message contract for the contract documents confidentiality request. Each constructor chains to
 * the matching base constructor, so CompanyCode and ProcurementContractReference must be set
 * afterwards through the inherited properties.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetContractDocumentsConfidentialityRequestMessage : GetContractDocumentsConfidentialityRequestMessageGenerated
	{
		protected GetContractDocumentsConfidentialityRequestMessage()
		{
		}
		
		public GetContractDocumentsConfidentialityRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}
		
		public GetContractDocumentsConfidentialityRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
