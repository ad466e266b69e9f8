/*
 * Exposes the menu configuration request under the service's wrapper element, while the generated
 * base carries the create, update and delete lists; this class only repeats the base's
 * constructors.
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
/// Message that represents the request parameters to call the CUDMenuConfigurationRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationRequestMessage: CUDMenuConfigurationRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Kept protected, so code outside the hierarchy cannot build an empty message.
    /// </summary>
    protected CUDMenuConfigurationRequestMessage()
        : base()
    { }

    /// <summary>
    /// Chains the caller to the generated base without change.
    /// </summary>
    public CUDMenuConfigurationRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Chains the request info to the generated base without change.
    /// </summary>
    public CUDMenuConfigurationRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
