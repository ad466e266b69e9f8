/*
 * Carries one row of a document-type query result as a data contract. It holds a single required
 * string and an extension slot, so unknown members read during deserialization can be kept and
 * written back on a round trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[DataContract(Namespace="http://schemas.example/commonlibrary/Documents")]
[Serializable()]
public class GetDocumentTypeQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    // class internal variables
    private string _type;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// IsRequired makes deserialization fail when Type is absent from the input.
    /// </summary>
    [DataMember(IsRequired = true)]
    public string Type
    {
        get { return this._type; }
        set { this._type = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetDocumentTypeQueryResultSetDataContractGenerated() { }
}
}
