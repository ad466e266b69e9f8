/*
 * Response message contract for the file lookup, whose body is one list of FileDataContract items.
 * It has a public parameterless constructor and holds no other body member.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetFileByFileHashNameResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{    
    // class internal variables
    private CustomListDataContract<FileDataContract> _queryResult;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /// <summary>
    /// Starts null, so an empty list and a missing list are different values here.
    /// </summary>
    [MessageBodyMember()]
    public CustomListDataContract<FileDataContract> QueryResult
    {
        get { return this._queryResult; }
        set { this._queryResult = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetFileByFileHashNameResponseMessageGenerated() { }
}
}
