/*
 * Wraps the CUDCompanyPlatformResource request in a named WCF message contract and adds nothing to
 * its generated base except three constructors that hand their argument straight through.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
/// <summary>
/// Message that represents the request parameters to call the CUDCompanyPlatformResourceRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDCompanyPlatformResourceRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDCompanyPlatformResourceRequestMessage: CUDCompanyPlatformResourceRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Protected, so code outside the class hierarchy must build the message from a caller or from
    /// request info.
    /// </summary>
    protected CUDCompanyPlatformResourceRequestMessage()
        : base()
    { }

    /// <summary>
    /// Forwards the caller to the generated base unchanged.
    /// </summary>
    public CUDCompanyPlatformResourceRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Forwards the request info to the generated base unchanged.
    /// </summary>
    public CUDCompanyPlatformResourceRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
