/*
 * Holds the body of the CUDCompanyPlatformResource response: one list of company platform resource
 * contracts for created records and one for updated records, each written as its own body member
 * inside the named wrapper element. Both lists start null and are filled by whoever builds the
 * response; this class declares no list for deletions. No constructor is declared, so the implicit
 * one calls ResponseMessageDataContract's parameterless constructor.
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
/// Message that represents the response of operation CUDCompanyPlatformResource
/// </summary>
[MessageContract(WrapperName = "CUDCompanyPlatformResourceResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDCompanyPlatformResourceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<CompanyPlatformResourceDataContract> _createdEntities;

    private CustomListDataContract<CompanyPlatformResourceDataContract> _updatedEntities;

    /// <summary>
    /// Excluded by NonSerialized from field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// Stored and returned as the same reference; a null list is left null.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<CompanyPlatformResourceDataContract> CreatedEntities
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
    public CustomListDataContract<CompanyPlatformResourceDataContract> UpdatedEntities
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
    /// Satisfies IExtensibleDataObject by keeping whatever object it is given; it is not a message
    /// body member.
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
