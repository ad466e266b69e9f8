/*
 * Exposes the message-id result-set contract under the wire name
 * GetAsynchronousDocumentByMessageIdQueryResultSet in the Documents namespace, and adds no members
 * to its base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContractAttribute(Name = "GetAsynchronousDocumentByMessageIdQueryResultSet", Namespace = "http://www.docservice.example/commonlibrary/Documents")]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetDataContract : GetAsynchronousDocumentByMessageIdQueryResultSetDataContractGenerated
	{
	}
}
