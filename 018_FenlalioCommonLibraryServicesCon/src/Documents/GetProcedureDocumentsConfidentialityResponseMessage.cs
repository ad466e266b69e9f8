/*
 * Public response message for the procedure-documents query, inheriting both lists from the
 * generated base unchanged.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetProcedureDocumentsConfidentialityResponseMessage: GetProcedureDocumentsConfidentialityResponseMessageGenerated
{ 
    public GetProcedureDocumentsConfidentialityResponseMessage() { }
}
}
