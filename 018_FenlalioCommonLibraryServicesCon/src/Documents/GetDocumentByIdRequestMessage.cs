/*
 * Message contract for the get-document-by-id request. Its constructors only chain to the base,
 * which leaves DocumentId and FenlalioReceiptAttachmentId null until they are set through the
 * inherited properties.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentByIdRequestMessage : GetDocumentByIdRequestMessageGenerated
	{
		protected GetDocumentByIdRequestMessage()
		{
		}
		
		public GetDocumentByIdRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}
		
		public GetDocumentByIdRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
