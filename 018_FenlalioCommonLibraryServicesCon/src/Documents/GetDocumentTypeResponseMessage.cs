/*
 * Public response message for the document-type lookup, inheriting every member from the generated
 * base without change.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetDocumentTypeResponseMessage: GetDocumentTypeResponseMessageGenerated
{ 
    public GetDocumentTypeResponseMessage() { }
}
}
