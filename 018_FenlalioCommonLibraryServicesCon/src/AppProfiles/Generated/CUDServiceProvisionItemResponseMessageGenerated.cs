/*
 * Holds the service provision item response body as a created list and an updated list of service
 * provision item contracts, each written as a separate body member inside the result wrapper. Both
 * start null and this class never fills them; the service side assigns what it returns. The
 * implicit parameterless constructor runs ResponseMessageDataContract's constructor.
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
/// Message that represents the response of operation CUDServiceProvisionItem
/// </summary>
[MessageContract(WrapperName = "CUDServiceProvisionItemResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDServiceProvisionItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<ServiceProvisionItemDataContract> _createdEntities;

    private CustomListDataContract<ServiceProvisionItemDataContract> _updatedEntities;

    /// <summary>
    /// NonSerialized leaves this out of field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// Holds the assigned list reference with no copy and no null check.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<ServiceProvisionItemDataContract> CreatedEntities
    {
        get
        {
            return _createdEntities;
        }
        set
        {
			_createdEntities = value;
        }
    }

    [MessageBodyMember()]
    public CustomListDataContract<ServiceProvisionItemDataContract> UpdatedEntities
    {
        get
        {
            return _updatedEntities;
        }
        set
        {
			_updatedEntities = value;
        }
    }

    /// <summary>
    /// Implements IExtensibleDataObject with one stored field and is not a body member.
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
