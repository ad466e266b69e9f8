/*
 * Data contract for one row of the file-extension lookup result. It has three required strings for
 * code, name and extension, plus an extension-data slot for unknown members. The response list
 * carries rows through the named subclass.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[DataContract(Namespace="http://schemas.example/commonlibrary/Documents")]
[Serializable()]
public class GetFileExtensionByCodeInMarketplaceQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    // class internal variables
    private string _code;
    private string _name;
    private string _extension;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// All three members are required, so deserializing a row that lacks any one of them fails
    /// rather than yielding a null value.
    /// </summary>
    [DataMember(IsRequired = true)]
    public string Code
    {
        get { return this._code; }
        set { this._code = value; }
    }
    [DataMember(IsRequired = true)]
    public string Name
    {
        get { return this._name; }
        set { this._name = value; }
    }
    [DataMember(IsRequired = true)]
    public string Extension
    {
        get { return this._extension; }
        set { this._extension = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetFileExtensionByCodeInMarketplaceQueryResultSetDataContractGenerated() { }
}
}
