/*
 * Message contract for the company-registry field document response, inheriting the QueryResult
 * list and ExtensionData from its base without change.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[MessageContract]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage : GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessageGenerated
	{
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage()
		{
		}
	}
}
