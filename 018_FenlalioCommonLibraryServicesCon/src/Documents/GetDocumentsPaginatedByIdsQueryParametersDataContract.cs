/*
 * Public query-parameter type whose DataContract sets the wire name
 * GetDocumentsPaginatedByIdsQueryParameters, so the serialized type name differs from the class
 * name. All of its members are inherited.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents", Name="GetDocumentsPaginatedByIdsQueryParameters")]
	public class GetDocumentsPaginatedByIdsQueryParametersDataContract : GetDocumentsPaginatedByIdsQueryParametersDataContractGenerated
	{
	}
}
