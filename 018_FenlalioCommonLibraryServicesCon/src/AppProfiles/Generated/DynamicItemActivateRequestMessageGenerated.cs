/*
 * Carries the request named for activating dynamic items, whose only body member is one id list
 * record inside the request wrapper. The record starts null and is not checked here, so a missing
 * or empty list goes to the service as given. Construction forwards a caller or request info to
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
/// Message that represents the request parameters to call the DynamicItemActivateRequest operation 
/// </summary>
[MessageContract(WrapperName = "DynamicItemActivateRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DynamicItemActivateRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    /// <summary>
    /// Stored by reference; this class adds no validation of the ids.
    /// </summary>
    private EntityIdListDataRecord _dynamicItemsToActivate;

    /// <summary>
    /// NonSerialized excludes this from field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, so outside code must use one of the public overloads.
    /// </summary>
    protected DynamicItemActivateRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// Hands the caller to RequestMessageDataContract unchanged.
    /// </summary>
    public DynamicItemActivateRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Hands the request info to RequestMessageDataContract unchanged.
    /// </summary>
    public DynamicItemActivateRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// Returns whatever record was last assigned, null if none was.
    /// </summary>
    [MessageBodyMember()]
    public EntityIdListDataRecord DynamicItemsToActivate
    {
        get
        {
            return _dynamicItemsToActivate;
        }
        set
        {
			_dynamicItemsToActivate = value;
        }
    }

    /// <summary>
    /// Meets IExtensibleDataObject with one field and is not sent as a body member.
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
