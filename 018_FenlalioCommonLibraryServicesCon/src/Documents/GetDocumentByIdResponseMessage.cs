/*
 * Public response type for get-by-id. It adds no members, so Doc comes entirely from the base
 * class.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetDocumentByIdResponseMessage : GetDocumentByIdResponseMessageGenerated
	{
	}
}
