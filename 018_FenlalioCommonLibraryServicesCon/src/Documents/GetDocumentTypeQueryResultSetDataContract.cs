/*
 * Public subclass of the generated document-type result row that adds no members.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
/// <summary>
/// Name sets the wire contract name to GetDocumentTypeQueryResultSet instead of the class name.
/// </summary>
[DataContract(Name="GetDocumentTypeQueryResultSet", Namespace="http://schemas.example/commonlibrary/Documents")]
[Serializable()]
public class GetDocumentTypeQueryResultSetDataContract : GetDocumentTypeQueryResultSetDataContractGenerated
{
    public GetDocumentTypeQueryResultSetDataContract() { }

}
}
