/*
 * Public request type for owner-code lookups. It adds no members and only repeats the three base
 * constructors, because C# does not inherit constructors.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentByOwnerCodeRequestMessage : GetDocumentByOwnerCodeRequestMessageGenerated
	{
        protected GetDocumentByOwnerCodeRequestMessage(){}
        public GetDocumentByOwnerCodeRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentByOwnerCodeRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
