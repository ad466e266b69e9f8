/*
 * Carries the menu configuration request body: a list of create contracts, a list of update
 * contracts and a list of long values for deletion, each a separate body member inside the request
 * wrapper. All three start null and the class does not check which are filled or whether an entry
 * appears in more than one list. The three constructors only pass their argument to
 * RequestMessageDataContract; the subclass in the parent namespace chains to them.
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
/// Message that represents the request parameters to call the CUDMenuConfigurationRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<MenuConfigurationCreateDataContract> _entitiesToCreate;

    private CustomListDataContract<MenuConfigurationUpdateDataContract> _entitiesToUpdate;

    /// <summary>
    /// Deletions are plain long values, unlike the contract types used for creation and update.
    /// </summary>
    private CustomListDataContract<long> _entitiesToDelete;

    /// <summary>
    /// NonSerialized removes this from field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, for the derived message's own parameterless constructor.
    /// </summary>
    protected CUDMenuConfigurationRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// Passes the caller to RequestMessageDataContract without keeping it here.
    /// </summary>
    public CUDMenuConfigurationRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Passes the request info to RequestMessageDataContract without keeping it here.
    /// </summary>
    public CUDMenuConfigurationRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// Keeps the exact list reference it is given; a null value is stored as null.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<MenuConfigurationCreateDataContract> EntitiesToCreate
    {
        get
        {
            return _entitiesToCreate;
        }
        set
        {
			_entitiesToCreate = value;
        }
    }

    [MessageBodyMember()]
    public CustomListDataContract<MenuConfigurationUpdateDataContract> EntitiesToUpdate
    {
        get
        {
            return _entitiesToUpdate;
        }
        set
        {
			_entitiesToUpdate = value;
        }
    }

    /// <summary>
    /// No validation is done on the long values; duplicates pass through as given.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<long> EntitiesToDelete
    {
        get
        {
            return _entitiesToDelete;
        }
        set
        {
			_entitiesToDelete = value;
        }
    }

    /// <summary>
    /// Implements IExtensibleDataObject with one field and is not a body member.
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
