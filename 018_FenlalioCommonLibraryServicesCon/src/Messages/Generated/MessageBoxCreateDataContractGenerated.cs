/*
 * A data contract for creating a message box. It carries an address, friendly name, owner and
 * owner-company codes, box type, read type, default message type, optional extra info and an Id.
 * DataContractSerializer writes the members alphabetically in the Messages namespace (Address,
 * AddressFriendlyname, DefaultMessageType, ExtraInfo, Id, MessageBoxOwnerCode,
 * MessageBoxOwnerCompanyCode, MessageBoxType, ReadType) and expects that order when reading. Every
 * member except ExtraInfo is required, and unknown elements are kept in ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using MSsoa = Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Both attributes are needed so that MessageBoxCreateDataContract can derive from this class;
    /// DataContractSerializer rejects a data contract whose base is neither a data contract nor
    /// serializable.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public class MessageBoxCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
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
        /// IsRequired=true means a payload without an Address element fails with
        /// SerializationException. An element that is present but nil still counts, so null can
        /// arrive.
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
        
        /// <summary>
        /// MessageBoxOwnerCode sorts before MessageBoxOwnerCompanyCode, because d precedes m after
        /// the shared prefix Co.
        /// </summary>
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
        /// Required, but a reference type, so null is written as a nil element and passes the
        /// required check; readers must still test for null.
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
        /// The only optional member here: a missing element leaves ExtraInfo null and raises no
        /// error.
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
        /// A required long, so an unset Id is written as 0 rather than left out.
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
        /// Elements the serializer cannot map, including ones that arrive out of alphabetical
        /// order, are stored here and written back on re-serialization.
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
