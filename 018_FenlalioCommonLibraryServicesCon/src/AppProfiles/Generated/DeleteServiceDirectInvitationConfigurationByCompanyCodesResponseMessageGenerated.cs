/*
 * Holds the response of the invitation configuration deletion by company codes as one QueryResult
 * list of service direct invitation configuration contracts, sent as a body member inside the
 * result wrapper. The list stays null until the service sets it. The implicit parameterless
 * constructor calls ResponseMessageDataContract's constructor.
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
/// Message that represents the response of operation DeleteServiceDirectInvitationConfigurationByCompanyCodes
/// </summary>
[MessageContract(WrapperName = "DeleteServiceDirectInvitationConfigurationByCompanyCodesResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> _queryResult;

    /// <summary>
    /// NonSerialized keeps this field out of field-based serialization; it only backs
    /// ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// The list is stored and returned by reference, with no null or empty check.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> QueryResult
    {
        get
        {
            return _queryResult;
        }
        set
        {
			_queryResult = value;
        }
    }

    /// <summary>
    /// Implements IExtensibleDataObject by holding any object given; it is not a body member.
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
