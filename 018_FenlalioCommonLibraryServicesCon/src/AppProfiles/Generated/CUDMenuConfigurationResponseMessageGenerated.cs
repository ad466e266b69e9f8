/*
 * Holds the menu configuration response body: two lists of menu configuration contracts, one for
 * created and one for updated records, each its own body member inside the result wrapper. Neither
 * list is created by this class, so each is null until the service assigns it. There is no
 * declared constructor; the implicit one calls ResponseMessageDataContract's parameterless
 * constructor.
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
/// Message that represents the response of operation CUDMenuConfiguration
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<MenuConfigurationDataContract> _createdEntities;

    private CustomListDataContract<MenuConfigurationDataContract> _updatedEntities;

    /// <summary>
    /// NonSerialized keeps this field out of field-based serialization; it only backs
    /// ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// Returns the same reference it was given; it creates no empty list when unset.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<MenuConfigurationDataContract> CreatedEntities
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
    public CustomListDataContract<MenuConfigurationDataContract> UpdatedEntities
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
    /// Satisfies IExtensibleDataObject by keeping any object passed to it; not written as a body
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
