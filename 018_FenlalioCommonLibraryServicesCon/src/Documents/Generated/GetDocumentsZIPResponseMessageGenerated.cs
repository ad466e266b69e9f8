/*
 * Response message contract for the ZIP request. Its body carries a single long identifier, and it
 * is built with the public parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetDocumentsZIPResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{    
    // class internal variables
    private long _documentID;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /// <summary>
    /// This is a value type, so a response whose identifier is never set carries 0 rather than
    /// null.
    /// </summary>
    [MessageBodyMember()]
    public long DocumentID
    {
        get { return this._documentID; }
        set { this._documentID = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    public GetDocumentsZIPResponseMessageGenerated() { }
}
}
