/*
 * Public request message for the owner lookup. It inherits the FileId body member from the
 * generated base and re-declares only its constructors.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
[MessageContract]
public class GetOwnersByFileHashNameRequestMessage: GetOwnersByFileHashNameRequestMessageGenerated
{
    // protected constructor
    protected GetOwnersByFileHashNameRequestMessage() { }

    /// <summary>
    /// Each public constructor forwards its argument directly to the base.
    /// </summary>
    public GetOwnersByFileHashNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
     public GetOwnersByFileHashNameRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
}
}
