/*
 * Carries the service provision item request: separate lists of create contracts, update contracts
 * and long values for deletion, each sent as its own body member under the request wrapper
 * element. All lists start null, so an unset list and an empty one are both left to the receiver
 * to handle. Construction only forwards a caller or request info to RequestMessageDataContract,
 * and the subclass in the parent namespace reuses these three constructors.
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
/// Message that represents the request parameters to call the CUDServiceProvisionItemRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDServiceProvisionItemRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDServiceProvisionItemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<ServiceProvisionItemCreateDataContract> _entitiesToCreate;

    private CustomListDataContract<ServiceProvisionItemUpdateDataContract> _entitiesToUpdate;

    /// <summary>
    /// Deletion uses long values directly instead of a contract type.
    /// </summary>
    private CustomListDataContract<long> _entitiesToDelete;

    /// <summary>
    /// NonSerialized drops this from field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, so only the derived message type can build it without arguments.
    /// </summary>
    protected CUDServiceProvisionItemRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// The caller goes straight to RequestMessageDataContract; no field here holds it.
    /// </summary>
    public CUDServiceProvisionItemRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// The request info goes straight to RequestMessageDataContract; no field here holds it.
    /// </summary>
    public CUDServiceProvisionItemRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// Stores the list reference unchanged, so the caller and the message share one list.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<ServiceProvisionItemCreateDataContract> EntitiesToCreate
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
    public CustomListDataContract<ServiceProvisionItemUpdateDataContract> EntitiesToUpdate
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
    /// No checks on the values; an empty or null list is passed on as it is.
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
    /// Meets IExtensibleDataObject with a plain field and is not a message body member.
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
