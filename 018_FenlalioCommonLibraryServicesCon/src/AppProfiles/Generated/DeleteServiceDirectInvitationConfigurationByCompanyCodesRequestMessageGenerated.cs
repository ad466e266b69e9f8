/*
 * Carries the request named for deleting service direct invitation configurations by company
 * codes: a string list record of codes and an optional audit flag, each a body member in the
 * request wrapper. The class does not check the code list, so a null or empty list goes to the
 * service unchanged. Its constructors just pass a caller or request info to
 * RequestMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{

/// <summary>
/// Message that represents the request parameters to call the DeleteServiceDirectInvitationConfigurationByCompanyCodesRequest operation 
/// </summary>
[MessageContract(WrapperName = "DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private StringListDataRecord _companyCodes;

    /// <summary>
    /// Nullable, so the flag may be left unset; no default is applied here.
    /// </summary>
    private Nullable<bool> _getAuditFields;

    /// <summary>
    /// NonSerialized drops this from field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, so only a derived type builds the message without arguments.
    /// </summary>
    protected DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// Gives the caller to RequestMessageDataContract and stores nothing here.
    /// </summary>
    public DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Gives the request info to RequestMessageDataContract and stores nothing here.
    /// </summary>
    public DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// Keeps the given record by reference, with no copy, trimming or duplicate check.
    /// </summary>
    [MessageBodyMember()]
    public StringListDataRecord CompanyCodes
    {
        get
        {
            return _companyCodes;
        }
        set
        {
			_companyCodes = value;
        }
    }

    [MessageBodyMember()]
    public Nullable<bool> GetAuditFields
    {
        get
        {
            return _getAuditFields;
        }
        set
        {
			_getAuditFields = value;
        }
    }

    /// <summary>
    /// Satisfies IExtensibleDataObject with a plain field; not written as a body member.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get
        {
            return _extensionDataField;
        }
        set
        {
            _extensionDataField = value;
        }
    }

    #endregion

}

}
