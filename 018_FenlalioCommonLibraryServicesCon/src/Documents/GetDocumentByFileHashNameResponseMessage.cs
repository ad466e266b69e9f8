/*
 * Message contract for the file-hash-name response, inheriting its QueryResult list of documents
 * and ExtensionData unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentByFileHashNameResponseMessage : GetDocumentByFileHashNameResponseMessageGenerated
	{
		public GetDocumentByFileHashNameResponseMessage()
		{
		}
	}
}
