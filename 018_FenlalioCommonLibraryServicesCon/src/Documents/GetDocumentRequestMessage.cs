/*
 * Public request type for a single document. It redeclares the base constructors because C# does
 * not inherit them; DocumentId, FileId and FileHashName come from the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentRequestMessage : GetDocumentRequestMessageGenerated
	{
        protected GetDocumentRequestMessage(){}
        public GetDocumentRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
