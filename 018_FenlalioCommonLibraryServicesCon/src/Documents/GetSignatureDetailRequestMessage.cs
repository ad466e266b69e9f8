/*
 * Public request message for the signature-detail lookup. It inherits both body members from the
 * generated base and only re-declares its constructors.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetSignatureDetailRequestMessage: GetSignatureDetailRequestMessageGenerated
{
    // protected constructor
    protected GetSignatureDetailRequestMessage() { }

    /// <summary>
    /// Each public constructor forwards its argument to the base without change.
    /// </summary>
    public GetSignatureDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
     public GetSignatureDetailRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
}
}
