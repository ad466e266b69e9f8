/*
 * Request message contract for looking up a file by an identifier, with an optional flag for audit
 * fields. Both values are separate body members and are stored as set, with no checks. It is
 * created through a constructor that forwards an IRequestCaller or a RequestMessageInfo to the
 * base, and the parameterless constructor is protected.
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
public class GetFileByFileHashNameRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private string _fileId;
    private bool? _getAuditFields;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetFileByFileHashNameRequestMessageGenerated()
    {

    }
    public GetFileByFileHashNameRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetFileByFileHashNameRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public string FileId
    {
        get { return this._fileId; }
        set { this._fileId = value; }
    }
    /// <summary>
    /// It is nullable, so a request can leave the flag unset, and that state is distinct from
    /// false.
    /// </summary>
    [MessageBodyMember()]
    public bool? GetAuditFields
    {
        get { return this._getAuditFields; }
        set { this._getAuditFields = value; }
    }
    public ExtensionDataObject ExtensionData
    {
        get { return this._extensionDataField; }
        set { this._extensionDataField = value; }
    }
    
}
}
