/*
 * Public request type for fetching documents by id. It forwards each constructor argument to the
 * base class, which holds IdList and GetAuditFields.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentsByIdRequestMessage : GetDocumentsByIdRequestMessageGenerated
	{
        protected GetDocumentsByIdRequestMessage(){}
        public GetDocumentsByIdRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentsByIdRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
