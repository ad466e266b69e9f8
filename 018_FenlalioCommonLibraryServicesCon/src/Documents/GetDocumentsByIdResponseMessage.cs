/*
 * Public response type for documents by id; QueryResult is inherited unchanged from the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentsByIdResponseMessage : GetDocumentsByIdResponseMessageGenerated
	{
	}
}
