/*
 * Public request type for the file-path lookup. C# does not inherit constructors, so each base
 * constructor is redeclared here and forwards its argument unchanged. No members are added.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentFilePathExternalIntegrationRequestMessage : GetDocumentFilePathExternalIntegrationRequestMessageGenerated
	{
        protected GetDocumentFilePathExternalIntegrationRequestMessage(){}
        public GetDocumentFilePathExternalIntegrationRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentFilePathExternalIntegrationRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
