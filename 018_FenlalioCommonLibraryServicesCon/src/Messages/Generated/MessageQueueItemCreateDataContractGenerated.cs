using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
    {
using Fenlalio.CommonLibrary.Services.Contracts.Common;

/// <summary>
/// MessageQueueItem Data Transfer Object
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.provider.example/commonlibrary/Messages")]
public class MessageQueueItemCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
{
    /// <summary>
    /// Type
    ///  
    /// </summary>
    private Nullable<MessageQueueTypeDataContract> _type;
    /// <summary>
    /// Type
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<MessageQueueTypeDataContract> Type { get { return this._type; } set { this._type = value;} }
    
    /// <summary>
    /// Data
    ///  
    /// </summary>
    private string _data;
    /// <summary>
    /// Data
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Data { get { return this._data; } set { this._data = value;} }
    
    /// <summary>
    /// RetryCounter
    ///  
    /// </summary>
    private Nullable<int> _retryCounter;
    /// <summary>
    /// RetryCounter
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public Nullable<int> RetryCounter { get { return this._retryCounter; } set { this._retryCounter = value;} }
    
    /// <summary>
    /// UserCode
    ///  
    /// </summary>
    private string _userCode;
    /// <summary>
    /// UserCode
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string UserCode { get { return this._userCode; } set { this._userCode = value;} }
    
    /// <summary>
    /// CompanyCode
    ///  
    /// </summary>
    private string _companyCode;
    /// <summary>
    /// CompanyCode
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string CompanyCode { get { return this._companyCode; } set { this._companyCode = value;} }
    
    /// <summary>
    /// Application
    ///  
    /// </summary>
    private string _application;
    /// <summary>
    /// Application
    ///  
    /// </summary>
    [DataMember(IsRequired = false)]
    public string Application { get { return this._application; } set { this._application = value;} }
    
    /// <summary>
    /// Id
    /// the MessageQueueItem Id
    /// </summary>
    private long _id;
    /// <summary>
    /// Id
    /// the MessageQueueItem Id
    /// </summary>
    [DataMember(IsRequired = true)]
    public long Id { get { return this._id; } set { this._id = value;} }
    
    /// <summary>
    /// Every member except Id is optional, so Type and RetryCounter arrive as null when omitted.
    /// Consumers must decide what a null retry count or a missing queue type means rather than
    /// assuming zero or a default enum value. Data is a free string, and its format is set by
    /// whatever handles the matching Type.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// MessageQueueItemCreateDataContract Extension data
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        // The serializer uses this getter to re-emit members unknown to this version.
        get { return this._extensionDataField; }
        // The serializer uses this setter on read. It holds nothing after a binary-formatter round
        // trip.
        set { this._extensionDataField = value; }
    }
}
}
