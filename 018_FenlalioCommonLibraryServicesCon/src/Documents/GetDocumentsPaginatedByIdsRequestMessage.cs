/*
 * Public request type for the paged fetch by id. It redeclares the base constructors, since C#
 * does not inherit them, and inherits the QueryParameters body member unchanged.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentsPaginatedByIdsRequestMessage : GetDocumentsPaginatedByIdsRequestMessageGenerated
	{
        protected GetDocumentsPaginatedByIdsRequestMessage(){}
        public GetDocumentsPaginatedByIdsRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentsPaginatedByIdsRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
