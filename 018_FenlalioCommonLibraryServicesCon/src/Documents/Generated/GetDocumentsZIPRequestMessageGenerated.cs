/*
 * Request message contract for building a ZIP of several documents. Its body holds three string
 * lists and two single strings, each marked as a separate body member. The class checks nothing,
 * so list lengths, nulls and empty values go out exactly as set. It is created with an
 * IRequestCaller or a RequestMessageInfo handed to the base constructor, and the parameterless
 * constructor is protected.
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
public class GetDocumentsZIPRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
{
    
    // class internal variables
    private CustomListDataContract<string> _fileIdList;
    /// <summary>
    /// Like the other lists, this starts null, and the class does not tie its length to FileIdList.
    /// </summary>
    private CustomListDataContract<string> _keyLocationsList;
    private CustomListDataContract<string> _originalFileNameList;
    private string _zIPFileName;
    private string _docUniqueIdentifier;
    [NonSerialized()]
    private ExtensionDataObject _extensionDataField;
        
    /* class constructors */

    protected GetDocumentsZIPRequestMessageGenerated()
    {

    }
    public GetDocumentsZIPRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
    {

    }

     public GetDocumentsZIPRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
         { }
     
    
    /* class fields accessors */

    [MessageBodyMember()]
    public CustomListDataContract<string> FileIdList
    {
        get { return this._fileIdList; }
        set { this._fileIdList = value; }
    }
    [MessageBodyMember()]
    public CustomListDataContract<string> KeyLocationsList
    {
        get { return this._keyLocationsList; }
        set { this._keyLocationsList = value; }
    }
    [MessageBodyMember()]
    public CustomListDataContract<string> OriginalFileNameList
    {
        get { return this._originalFileNameList; }
        set { this._originalFileNameList = value; }
    }
    [MessageBodyMember()]
    public string ZIPFileName
    {
        get { return this._zIPFileName; }
        set { this._zIPFileName = value; }
    }
    /// <summary>
    /// Sent next to the lists as a single value per request.
    /// </summary>
    [MessageBodyMember()]
    public string DocUniqueIdentifier
    {
        get { return this._docUniqueIdentifier; }
        set { this._docUniqueIdentifier = value; }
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
