/*
 * Data contract holding the query parameters for a file-extension lookup by code. It has one
 * required StringListDataRecord of codes and an extension-data slot that keeps unknown members
 * across a round trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[DataContract(Namespace="http://schemas.example/commonlibrary/Documents")]
[Serializable()]
public class GetFileExtensionByCodeInMarketplaceQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    // class internal variables
    private StringListDataRecord _codes;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// IsRequired makes deserialization fail when Codes is missing from the input, but an empty
    /// list still passes.
    /// </summary>
    [DataMember(IsRequired = true)]
    public StringListDataRecord Codes
    {
        get { return this._codes; }
        set { this._codes = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetFileExtensionByCodeInMarketplaceQueryParametersDataContractGenerated() { }
}
}
