/*
 * Request message contract for the owner lookup, whose body is a single file identifier string.
 * The identifier is stored as given, with no check for null or empty. Public constructors hand an
 * IRequestCaller or a RequestMessageInfo to the base class, and the parameterless constructor is
 * protected.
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
public class GetOwnersByFileHashNameRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private string _fileId;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetOwnersByFileHashNameRequestMessageGenerated()
    {

    }
    public GetOwnersByFileHashNameRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetOwnersByFileHashNameRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public string FileId
    {
        get { return this._fileId; }
        set { this._fileId = value; }
    }
    /// <summary>
    /// Without MessageBodyMember, this property is not part of the message body.
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    
}
}
