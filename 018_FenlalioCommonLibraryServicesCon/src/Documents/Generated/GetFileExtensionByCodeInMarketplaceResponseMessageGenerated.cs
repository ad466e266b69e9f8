/*
 * Response message contract for the file-extension lookup. Its body is a list of result rows typed
 * as GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract, and it has a public
 * parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetFileExtensionByCodeInMarketplaceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{    
    // class internal variables
    private CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> _queryResult;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /// <summary>
    /// Uses the named subclass rather than the generated base, so rows are written under the
    /// GetFileExtensionByCodeInMarketplaceQueryResultSet contract name.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryResultSetDataContract> QueryResult
    {
        get { return this._queryResult; }
        set { this._queryResult = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetFileExtensionByCodeInMarketplaceResponseMessageGenerated() { }
}
}
