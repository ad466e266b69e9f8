/*
 * Defines the service provision offer item response as two lists of offer item contracts, labelled
 * created and updated, each a separate body member inside the result wrapper. This class does not
 * fill either list, so both are null until the service sets them. The implicit parameterless
 * constructor calls into ResponseMessageDataContract.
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
/// Message that represents the response of operation CUDServiceProvisionOfferItem
/// </summary>
[MessageContract(WrapperName = "CUDServiceProvisionOfferItemResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDServiceProvisionOfferItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<ServiceProvisionOfferItemDataContract> _createdEntities;

    private CustomListDataContract<ServiceProvisionOfferItemDataContract> _updatedEntities;

    /// <summary>
    /// Kept out of field-based serialization by NonSerialized; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// Stores and returns one list reference; an unset list stays null.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<ServiceProvisionOfferItemDataContract> CreatedEntities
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
    public CustomListDataContract<ServiceProvisionOfferItemDataContract> UpdatedEntities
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
    /// Implements IExtensibleDataObject by keeping whatever object it is handed; not a body member.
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
