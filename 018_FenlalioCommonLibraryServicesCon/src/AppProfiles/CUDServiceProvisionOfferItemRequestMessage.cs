/*
 * Binds the service provision offer item request to its wrapper name and namespace, and inherits
 * its body from the generated class; the three constructors here only pass their argument on.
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
/// Message that represents the request parameters to call the CUDServiceProvisionOfferItemRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDServiceProvisionOfferItemRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDServiceProvisionOfferItemRequestMessage: CUDServiceProvisionOfferItemRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Protected, so outside code creates the message only through one of the two public overloads.
    /// </summary>
    protected CUDServiceProvisionOfferItemRequestMessage()
        : base()
    { }

    /// <summary>
    /// Forwards the caller through the generated class to RequestMessageDataContract.
    /// </summary>
    public CUDServiceProvisionOfferItemRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Forwards the request info along the same path as the caller overload.
    /// </summary>
    public CUDServiceProvisionOfferItemRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
