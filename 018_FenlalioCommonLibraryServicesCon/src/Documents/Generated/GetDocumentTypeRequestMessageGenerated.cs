/*
 * Request message contract for a document-type lookup, carrying one file identifier as its body.
 * Callers build it through the constructor taking an IRequestCaller or the one taking a
 * RequestMessageInfo, and each passes its argument straight to the base. The parameterless
 * constructor is protected, so only subclasses can use it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
[MessageContract]
public class GetDocumentTypeRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private string _documentFileId;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetDocumentTypeRequestMessageGenerated()
    {

    }
    public GetDocumentTypeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetDocumentTypeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public string DocumentFileId
    {
        get { return this._documentFileId; }
        set { this._documentFileId = value; }
    }
    /// <summary>
    /// It has no MessageBodyMember attribute, so the message contract leaves it out of the body.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    
}
}
