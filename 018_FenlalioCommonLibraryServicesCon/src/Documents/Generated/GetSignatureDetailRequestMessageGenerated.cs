/*
 * Request message contract for a signature-detail lookup, with a long signature identifier and an
 * optional community flag as separate body members. Constructors taking an IRequestCaller or a
 * RequestMessageInfo pass them to the base, and the parameterless one is protected.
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
public class GetSignatureDetailRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private long _signatureId;
    private bool? _inCommunity;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetSignatureDetailRequestMessageGenerated()
    {

    }
    public GetSignatureDetailRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetSignatureDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public long SignatureId
    {
        // A long is a value type, so an identifier that was never set is sent as 0.
        get { return this._signatureId; }
        set { this._signatureId = value; }
    }
    /// <summary>
    /// It is nullable, which keeps the unset state apart from false.
    /// </summary>
    [MessageBodyMember()]
    public bool? InCommunity
    {
        get { return this._inCommunity; }
        set { this._inCommunity = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    
}
}
