/*
 * Carries the service provision offer item request: create contracts, update contracts and long
 * values for deletion, each list a separate body member inside the request wrapper element. Every
 * list starts null and is set only through its property, with no check that entries are unique or
 * that any list is present. The constructors do nothing but hand a caller or request info to
 * RequestMessageDataContract, and the subclass in the parent namespace chains to them.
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
/// Message that represents the request parameters to call the CUDServiceProvisionOfferItemRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDServiceProvisionOfferItemRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDServiceProvisionOfferItemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> _entitiesToCreate;

    private CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> _entitiesToUpdate;

    /// <summary>
    /// The delete list takes bare long values, not a contract type like the other two lists.
    /// </summary>
    private CustomListDataContract<long> _entitiesToDelete;

    /// <summary>
    /// NonSerialized excludes this field from field-based serialization; it only backs
    /// ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, so it serves the derived type's own parameterless constructor.
    /// </summary>
    protected CUDServiceProvisionOfferItemRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// Forwards the caller to RequestMessageDataContract and stores nothing itself.
    /// </summary>
    public CUDServiceProvisionOfferItemRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Forwards the request info to RequestMessageDataContract and stores nothing itself.
    /// </summary>
    public CUDServiceProvisionOfferItemRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// The setter keeps the given list by reference, so changes to it after assignment show in the
    /// message.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> EntitiesToCreate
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
    public CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> EntitiesToUpdate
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
    /// Values are not checked here; duplicates and an empty list go through unchanged.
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
