/*
 * WCF message contract that adds nothing, taking its body members from
 * CUDDocumentResponseMessageGenerated.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [MessageContract]
    public class CUDDocumentResponseMessage : CUDDocumentResponseMessageGenerated
    {
    }
}
