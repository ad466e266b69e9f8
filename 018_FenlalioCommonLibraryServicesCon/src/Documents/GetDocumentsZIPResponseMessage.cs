/*
 * Public response message for the ZIP request, with all members inherited from the generated base.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetDocumentsZIPResponseMessage: GetDocumentsZIPResponseMessageGenerated
{ 
    public GetDocumentsZIPResponseMessage() { }
}
}
