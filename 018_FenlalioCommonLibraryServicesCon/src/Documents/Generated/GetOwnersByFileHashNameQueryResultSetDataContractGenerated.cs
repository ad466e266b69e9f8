/*
 * Data contract for one owner row returned by the owner lookup. It has two required strings, an
 * owner code and an owner type, plus extension data that keeps unknown members across a round
 * trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[DataContract(Namespace="http://schemas.example/commonlibrary/Documents")]
[Serializable()]
public class GetOwnersByFileHashNameQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    // class internal variables
    private string _ownerCode;
    private string _ownerType;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// Both members are required, so input missing either one fails to deserialize, while a present
    /// but empty string is accepted.
    /// </summary>
    [DataMember(IsRequired = true)]
    public string OwnerCode
    {
        get { return this._ownerCode; }
        set { this._ownerCode = value; }
    }
    [DataMember(IsRequired = true)]
    public string OwnerType
    {
        get { return this._ownerType; }
        set { this._ownerType = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetOwnersByFileHashNameQueryResultSetDataContractGenerated() { }
}
}
