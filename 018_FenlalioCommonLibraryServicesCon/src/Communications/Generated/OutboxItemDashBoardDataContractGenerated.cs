/*
 * Defines the row type for the outbox dashboard search. It has four required members, State,
 * ContentType, Timestamp and RetryCounter, each over a private field.
 * OutboxItemDashboardSearchResponseMessage returns a CustomListDataContract of the derived
 * OutboxItemDashBoardDataContract, so this type shapes each element of that list. It declares no
 * Id member of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemDashBoardDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private OutboxStateDataContract _state;
        
        private ContentTypeDataContract _contentType;
        
        private System.DateTime _timestamp;
        
        private short _retryCounter;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatters driven by the Serializable attribute,
        /// while DataContractSerializer round-trips unknown elements through it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OutboxStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContentTypeDataContract ContentType
        {
            get
            {
                return this._contentType;
            }
            set
            {
                this._contentType = value;
            }
        }
        
        /// <summary>
        /// If never assigned, Timestamp is sent as DateTime.MinValue, because the required check
        /// only tests that the element is present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime Timestamp
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                this._timestamp = value;
            }
        }
        
        /// <summary>
        /// RetryCounter is a short here as on OutboxItemDataContract, so both hold values in -32768
        /// through 32767 and copying between them needs no conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short RetryCounter
        {
            get
            {
                return this._retryCounter;
            }
            set
            {
                this._retryCounter = value;
            }
        }
        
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
