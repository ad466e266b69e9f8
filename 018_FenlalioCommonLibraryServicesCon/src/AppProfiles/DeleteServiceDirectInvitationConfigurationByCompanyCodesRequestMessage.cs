/*
 * Wraps the request named for deleting service direct invitation configurations by company codes
 * in its service wrapper element. The company code list and audit flag come from the generated
 * base, and this class contributes only three pass-through constructors.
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
/// Message that represents the request parameters to call the DeleteServiceDirectInvitationConfigurationByCompanyCodesRequest operation 
/// </summary>
[MessageContract(WrapperName = "DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage: DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Protected, so only derived types or the class itself can create the message without
    /// arguments.
    /// </summary>
    protected DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage()
        : base()
    { }

    /// <summary>
    /// Gives the caller to the generated base unchanged.
    /// </summary>
    public DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Gives the request info to the generated base unchanged.
    /// </summary>
    public DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
