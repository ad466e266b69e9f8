/*
 * Publishes the company-registry field document row under the wire name
 * GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet, inheriting all six required
 * members unchanged from its base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContractAttribute(Name = "GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet", Namespace = "http://www.docservice.example/commonlibrary/Documents")]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract : GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContractGenerated
	{
	}
}
