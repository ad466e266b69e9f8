using System;

using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
/// <summary>
/// Request message object to transfer when a request for Message.GetById() is made.
/// </summary>
[MessageContract]
public class MessageGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
    /// <summary>
    /// This parameterless constructor is protected so the service framework can build the envelope
    /// while callers must supply caller or request information. Without any parameterless
    /// constructor the message contract could not be created on receipt.
    /// </summary>
    protected MessageGetByIdRequestMessageGenerated() { }
    /// <summary>
    /// The caller identity is passed straight to the base request type, which decides how it is
    /// stored.
    /// </summary>
    public MessageGetByIdRequestMessageGenerated(IRequestCaller reqCaller)
        : base(reqCaller) { }

    /// <summary>
    /// This overload takes prepared request information instead of a caller and passes it straight
    /// to the base.
    /// </summary>
    public MessageGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
        : base(reqInfo) { }

	
    /// 
    /// Id
    /// <summary> Required Field </summary>
    private long _id;
    /// 
    /// Id
    /// <summary> Required Field </summary>
    [MessageBodyMember]
    public long Id { get { return this._id; } set { this._id = value;} }
    
    /// 
    /// GetAuditFields
    /// <summary> Optional Field </summary>
    private Nullable<bool> _getAuditFields;
    /// 
    /// GetAuditFields
    /// <summary> Optional Field </summary>
    [MessageBodyMember]
    public Nullable<bool> GetAuditFields { get { return this._getAuditFields; } set { this._getAuditFields = value;} }
    
    /// <summary>
    /// The unknown-member store here uses the same pattern as the message data contract.
    /// MessageContract serializes only members marked MessageBodyMember or MessageHeader, so this
    /// field never travels as part of the envelope body.
    /// </summary>
    [NonSerialized]
    private ExtensionDataObject _extensionDataField;
    /// <summary>
    /// MessageGetByIdRequestMessage Extension data
    /// </summary>
    public ExtensionDataObject ExtensionData
    {
        // Nothing in the message contract path fills this store, so it is null unless set
        // explicitly.
        get { return this._extensionDataField; }
        // Setting this has no effect on what the envelope sends.
        set { this._extensionDataField = value; }
    }
}
}
