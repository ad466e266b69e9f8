/*
 * Carries the request named for deleting application profile owners by app id: an id list record,
 * an owner code string and an optional audit flag, each its own body member in the request
 * wrapper. Nothing here checks that ids or a code are set, so an empty or null selection reaches
 * the service as given. The constructors pass a caller or request info to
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
/// Message that represents the request parameters to call the DeleteApplicationProfileOnwerByAppIdRequest operation 
/// </summary>
[MessageContract(WrapperName = "DeleteApplicationProfileOnwerByAppIdRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DeleteApplicationProfileOnwerByAppIdRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private EntityIdListDataRecord _appIds;

    /// <summary>
    /// A plain string with no trimming or null check; the receiver decides how it is matched.
    /// </summary>
    private string _ownerCode;

    /// <summary>
    /// Nullable, so the flag can be left unset; this class applies no default.
    /// </summary>
    private Nullable<bool> _getAuditFields;

    /// <summary>
    /// NonSerialized keeps this out of field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, for use by the derived message's parameterless constructor.
    /// </summary>
    protected DeleteApplicationProfileOnwerByAppIdRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// The caller is handed to RequestMessageDataContract, not kept here.
    /// </summary>
    public DeleteApplicationProfileOnwerByAppIdRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    public DeleteApplicationProfileOnwerByAppIdRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// The id list is stored by reference; it is not copied or checked on assignment.
    /// </summary>
    [MessageBodyMember()]
    public EntityIdListDataRecord AppIds
    {
        get
        {
            return _appIds;
        }
        set
        {
			_appIds = value;
        }
    }

    [MessageBodyMember()]
    public string OwnerCode
    {
        get
        {
            return _ownerCode;
        }
        set
        {
			_ownerCode = value;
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
    /// Meets IExtensibleDataObject with one field; it is not sent as a body member.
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
