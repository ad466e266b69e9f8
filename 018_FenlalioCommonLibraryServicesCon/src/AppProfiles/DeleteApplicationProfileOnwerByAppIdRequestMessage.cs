/*
 * Wraps the request named for deleting application profile owners by app id. The app ids, owner
 * code and audit flag are members of the generated base, so this class adds only constructors that
 * forward to it.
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
/// Message that represents the request parameters to call the DeleteApplicationProfileOnwerByAppIdRequest operation 
/// </summary>
[MessageContract(WrapperName = "DeleteApplicationProfileOnwerByAppIdRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DeleteApplicationProfileOnwerByAppIdRequestMessage: DeleteApplicationProfileOnwerByAppIdRequestMessageGenerated
{

     #region constructors

    /// <summary>
    /// Protected, matching the base, so a public build always starts from a caller or request info.
    /// </summary>
    protected DeleteApplicationProfileOnwerByAppIdRequestMessage()
        : base()
    { }

    /// <summary>
    /// Passes the caller unchanged to the generated base.
    /// </summary>
    public DeleteApplicationProfileOnwerByAppIdRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Passes the request info unchanged to the generated base.
    /// </summary>
    public DeleteApplicationProfileOnwerByAppIdRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

}

}
