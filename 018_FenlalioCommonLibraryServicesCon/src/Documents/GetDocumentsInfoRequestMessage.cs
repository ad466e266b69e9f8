/*
 * Public request type for document information. It redeclares only the base constructors, because
 * C# does not inherit them, and all of its body members come from the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentsInfoRequestMessage : GetDocumentsInfoRequestMessageGenerated
	{
        protected GetDocumentsInfoRequestMessage(){}
        public GetDocumentsInfoRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetDocumentsInfoRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
