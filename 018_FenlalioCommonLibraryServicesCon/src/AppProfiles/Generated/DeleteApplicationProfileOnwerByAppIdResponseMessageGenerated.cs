/*
 * Holds the response of the application profile owner deletion as one QueryResult list of owner
 * contracts, sent as a body member inside the result wrapper. The list is null until the service
 * assigns it. There is no declared constructor, so ResponseMessageDataContract's parameterless one
 * runs.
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
/// Message that represents the response of operation DeleteApplicationProfileOnwerByAppId
/// </summary>
[MessageContract(WrapperName = "DeleteApplicationProfileOnwerByAppIdResultWrapper", WrapperNamespace="Fenlalio.CommonLibrary.Services.Contracts.AppProfiles/IAppProfilesService", IsWrapped = true)]
public class DeleteApplicationProfileOnwerByAppIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{

     #region Fields

    private CustomListDataContract<ApplicationProfileOwnerDataContract> _queryResult;

    /// <summary>
    /// NonSerialized excludes this from field-based serialization; it only backs ExtensionData.
    /// </summary>
    [NonSerializedAttribute()]
    private ExtensionDataObject _extensionDataField;

    #endregion

    #region Properties

    /// <summary>
    /// Returns the list reference exactly as it was set, null included.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<ApplicationProfileOwnerDataContract> QueryResult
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
    /// Implements IExtensibleDataObject with a stored field; not a body member.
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
