/*
 * Message contract for the file-hash-name request. Its constructors only chain to the base, and
 * FileId and GetAuditFields are set afterwards through the inherited properties.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentByFileHashNameRequestMessage : GetDocumentByFileHashNameRequestMessageGenerated
	{
		protected GetDocumentByFileHashNameRequestMessage()
		{
		}
		
		public GetDocumentByFileHashNameRequestMessage(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}
		
		public GetDocumentByFileHashNameRequestMessage(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}
	}
}
