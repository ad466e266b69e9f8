/*
 * A data contract describing a message box, with the same nine members and the same required flags
 * as the create contract: address, friendly name, owner codes, box type, extra info, read type,
 * default message type and Id. Values map one to one between the two, but their contract names
 * differ, so each serializes as its own type. Members are written alphabetically in the Messages
 * namespace, only ExtraInfo may be missing, and unrecognized elements go to ExtensionData so they
 * survive round trips.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Marked both as a data contract and as serializable, so the MessageBoxDataContract subclass
    /// can be handled by DataContractSerializer.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _address;
        
        private string _addressFriendlyname;
        
        private string _messageBoxOwnerCode;
        
        private string _messageBoxOwnerCompanyCode;
        
        private MessageBoxTypeDataContract _messageBoxType;
        
        private string _extraInfo;
        
        private ReadTypeDataContract _readType;
        
        private MessageTypeDataContract _defaultMessageType;
        
        private long _id;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A required string: an absent Address element throws SerializationException on read, but
        /// a nil element is accepted and yields null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AddressFriendlyname
        {
            get
            {
                return this._addressFriendlyname;
            }
            set
            {
                this._addressFriendlyname = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxOwnerCode
        {
            get
            {
                return this._messageBoxOwnerCode;
            }
            set
            {
                this._messageBoxOwnerCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxOwnerCompanyCode
        {
            get
            {
                return this._messageBoxOwnerCompanyCode;
            }
            set
            {
                this._messageBoxOwnerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// MessageBoxType, ReadType and DefaultMessageType hold contract objects by reference.
        /// Being required only demands that the element is present, so each may still deserialize
        /// as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageBoxTypeDataContract MessageBoxType
        {
            get
            {
                return this._messageBoxType;
            }
            set
            {
                this._messageBoxType = value;
            }
        }
        
        /// <summary>
        /// Optional: when the element is missing, ExtraInfo stays null and no error is raised.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExtraInfo
        {
            get
            {
                return this._extraInfo;
            }
            set
            {
                this._extraInfo = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ReadTypeDataContract ReadType
        {
            get
            {
                return this._readType;
            }
            set
            {
                this._readType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract DefaultMessageType
        {
            get
            {
                return this._defaultMessageType;
            }
            set
            {
                this._defaultMessageType = value;
            }
        }
        
        /// <summary>
        /// A required long, so 0 is sent when Id is unset, and a payload that lacks Id fails to
        /// read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Holds elements this contract does not declare so they are written back out unchanged; it
        /// is not a data member itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
