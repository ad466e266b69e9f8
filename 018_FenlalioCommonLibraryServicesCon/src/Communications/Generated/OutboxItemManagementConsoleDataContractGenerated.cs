/*
 * Defines a six-member outbox item contract: Id, State, Timestamp, AcknowledgeType, ContentType
 * and ContentClassName. All of these also appear, with the same types, on OutboxItemDataContract.
 * ContentClassName is the only optional member, and the rest are required.
 * OutboxItemManagementConsoleDataContract derives from it and names the contract
 * OutboxItemManagementConsole. This type is separate from the dashboard row, which has no Id or
 * AcknowledgeType.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemManagementConsoleDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The Id matches the long Id that OutboxItemGetByIdRequestMessage takes.
        /// </summary>
        private long _id;
        
        private OutboxStateDataContract _state;
        
        private System.DateTime _timestamp;
        
        private AcknowledgeTypeDataContract _acknowledgeType;
        
        private ContentTypeDataContract _contentType;
        
        private string _contentClassName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
        /// State is a value type, so the required check passes even when the sender leaves State at
        /// its default.
        /// </summary>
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
        
        /// <summary>
        /// An unassigned Timestamp is sent as DateTime.MinValue rather than being omitted.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AcknowledgeTypeDataContract AcknowledgeType
        {
            get
            {
                return this._acknowledgeType;
            }
            set
            {
                this._acknowledgeType = value;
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
        /// Optional, so a message without the element leaves ContentClassName null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentClassName
        {
            get
            {
                return this._contentClassName;
            }
            set
            {
                this._contentClassName = value;
            }
        }
        
        /// <summary>
        /// The serializer sets this value during reads. Clearing it drops the unknown elements it
        /// kept.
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
