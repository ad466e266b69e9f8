/*
 * Carries the body of the menu configuration owner request in one wrapped message. New records go
 * in as create contracts, changed records as update contracts, and the delete list is plain long
 * values. Each list is a separate message body member and starts null, so a caller sets only the
 * lists it needs. The constructors pass a caller or request info to RequestMessageDataContract,
 * and the subclass in the parent namespace repeats the same three constructors over this class.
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
/// Message that represents the request parameters to call the CUDMenuConfigurationOwnerRequest operation 
/// </summary>
[MessageContract(WrapperName = "CUDMenuConfigurationOwnerRequestWrapperMessage", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class CUDMenuConfigurationOwnerRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<MenuConfigurationOwnerCreateDataContract> _entitiesToCreate;

    private CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> _entitiesToUpdate;

    /// <summary>
    /// Deletions are given as bare long values, not as contracts like the create and update lists.
    /// </summary>
    private CustomListDataContract<long> _entitiesToDelete;

    /// <summary>
    /// Kept out of field-based serialization by NonSerialized; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

     #region constructors

    /// <summary>
    /// Protected, so the subclass's protected constructor can chain here while outside code cannot.
    /// </summary>
    protected CUDMenuConfigurationOwnerRequestMessageGenerated()
        : base()
    { }

    /// <summary>
    /// Hands the caller to RequestMessageDataContract; this class keeps no copy.
    /// </summary>
    public CUDMenuConfigurationOwnerRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller)
    { }

    /// <summary>
    /// Hands the request info to RequestMessageDataContract; this class keeps no copy.
    /// </summary>
    public CUDMenuConfigurationOwnerRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo)
    { }

    #endregion

    #region Properties

    /// <summary>
    /// The setter stores the given list reference as is, so later changes to that list show in the
    /// message.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<MenuConfigurationOwnerCreateDataContract> EntitiesToCreate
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
    public CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> EntitiesToUpdate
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
    /// Null and empty are not told apart here; the property passes on whatever list it holds.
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
    /// Implements IExtensibleDataObject with a plain field; it is not marked as a body member.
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
