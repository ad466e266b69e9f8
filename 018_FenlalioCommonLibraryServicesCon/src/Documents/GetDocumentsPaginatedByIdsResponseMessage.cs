/*
 * Public response type for the paged fetch by id, adding nothing to the QueryResult it inherits.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentsPaginatedByIdsResponseMessage : GetDocumentsPaginatedByIdsResponseMessageGenerated
	{
	}
}
