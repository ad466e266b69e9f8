/*
 * Message contract for the message-id lookup response. It adds nothing to its base, whose
 * QueryResult and ExtensionData carry the content.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetAsynchronousDocumentByMessageIdResponseMessage : GetAsynchronousDocumentByMessageIdResponseMessageGenerated
	{
		public GetAsynchronousDocumentByMessageIdResponseMessage()
		{
		}
	}
}
