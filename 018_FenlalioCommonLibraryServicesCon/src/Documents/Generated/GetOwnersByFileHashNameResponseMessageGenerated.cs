/*
 * Response message contract for the owner lookup. Its only body member is a list of owner rows,
 * and it is created with a public parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetOwnersByFileHashNameResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{    
    // class internal variables
    private CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> _queryResult;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /// <summary>
    /// Typed with the named subclass, so each row serializes under the
    /// GetOwnersByFileHashNameQueryResultSet contract name. It stays null until set.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> QueryResult
    {
        get { return this._queryResult; }
        set { this._queryResult = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetOwnersByFileHashNameResponseMessageGenerated() { }
}
}
