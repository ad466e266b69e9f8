using System;

using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
/// <summary>
/// Result message object to transfer when a result for Message.GetById() is returned.
/// </summary>
[MessageContract]
public class MessageGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
	
    /// 
    /// QueryResult
    ///  
    private MessageDataContract _queryResult;
    /// 
    /// QueryResult
    ///  
    [MessageBodyMember]
    public MessageDataContract QueryResult { get { return this._queryResult; } set { this._queryResult = value;} }
    
    /// <summary>
    /// ExtensionData is not a body member, so unknown members of this response are not carried by
    /// the envelope. A null QueryResult is sent as an empty body member, and callers must handle it
    /// when no message matches.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// MessageGetByIdResponseMessage Extension data
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        // This getter returns null unless something assigns the value.
        get { return this._extensionDataField; }
        // This store is kept only in memory.
        set { this._extensionDataField = value; }
    }
    
}
}
