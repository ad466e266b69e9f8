/*
 * Defines the body of the menu configuration owner response as two lists of owner contracts, one
 * labelled created and one updated, each its own body member in the named wrapper. The service
 * fills them; nothing here checks that they are set, so either may reach the client as null. The
 * base ResponseMessageDataContract is reached through the implicit parameterless constructor.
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
/// Message that represents the response of operation CUDMenuConfigurationOwner
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationOwnerResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationOwnerResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<MenuConfigurationOwnerDataContract> _createdEntities;

    private CustomListDataContract<MenuConfigurationOwnerDataContract> _updatedEntities;

    /// <summary>
    /// NonSerialized keeps this out of field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// Holds the given list reference without copying or checking it.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<MenuConfigurationOwnerDataContract> CreatedEntities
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
    public CustomListDataContract<MenuConfigurationOwnerDataContract> UpdatedEntities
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
    /// Meets IExtensibleDataObject by storing any object passed in; it is not written as a body
    /// member.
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
