/*
 * Gives the menu configuration owner request its public type and wrapper element over the
 * generated class, which holds the three entity lists; this class adds only pass-through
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
/// Message that represents the request parameters to call the CUDMenuConfigurationOwnerRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationOwnerRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationOwnerRequestMessage: CUDMenuConfigurationOwnerRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Protected like the generated base, so callers must supply a caller or request info.
    /// </summary>
    protected CUDMenuConfigurationOwnerRequestMessage()
        : base()
    { }

    /// <summary>
    /// Passes the caller to the generated constructor, which passes it on to
    /// RequestMessageDataContract.
    /// </summary>
    public CUDMenuConfigurationOwnerRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Passes the request info down the same chain as the caller overload.
    /// </summary>
    public CUDMenuConfigurationOwnerRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
