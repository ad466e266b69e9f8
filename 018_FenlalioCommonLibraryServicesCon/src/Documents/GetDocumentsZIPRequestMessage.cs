/*
 * Public request message for the ZIP request. Its five body members come from the generated base,
 * and it only re-exposes the constructors.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetDocumentsZIPRequestMessage: GetDocumentsZIPRequestMessageGenerated
{
    // protected constructor
    protected GetDocumentsZIPRequestMessage() { }

    /// <summary>
    /// Both public constructors forward their argument unchanged to the base.
    /// </summary>
    public GetDocumentsZIPRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
     public GetDocumentsZIPRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
}
}
