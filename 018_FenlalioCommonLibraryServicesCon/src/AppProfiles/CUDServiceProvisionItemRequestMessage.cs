/*
 * Names the service provision item request message for the IAppProfilesService wrapper namespace;
 * the body lists live in the generated base, and this type only forwards its constructors.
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
/// Message that represents the request parameters to call the CUDServiceProvisionItemRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDServiceProvisionItemRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDServiceProvisionItemRequestMessage: CUDServiceProvisionItemRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Protected parameterless form; it runs the generated base's protected constructor.
    /// </summary>
    protected CUDServiceProvisionItemRequestMessage()
        : base()
    { }

    /// <summary>
    /// Hands the caller to the generated base, which stores nothing of its own for it.
    /// </summary>
    public CUDServiceProvisionItemRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Hands the request info to the generated base in the same way.
    /// </summary>
    public CUDServiceProvisionItemRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
