/*
 * Defines a compact inbox-item summary as a WCF data contract: identifier, state, timestamp,
 * acknowledge type, content type and content class name. InboxItemManagementConsoleDataContract
 * derives from InboxItemManagementConsoleDataContractGenerated and renames the contract on the
 * wire to InboxItemManagementConsole, in the same XML namespace. It is the element type of the
 * list carried by InboxItemSearchResponseMessage.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InboxItemManagementConsoleDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Required, and a long, so an unset Id is still sent, as 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// InboxStateDataContract is a value type, as its use inside Nullable in the search
        /// parameters shows, so an unset state is sent as its default value.
        /// </summary>
        private InboxStateDataContract _state;
        
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, and it is still written because the member is
        /// required.
        /// </summary>
        private System.DateTime _timestamp;
        
        private AcknowledgeTypeDataContract _acknowledgeType;
        
        private ContentTypeDataContract _contentType;
        
        /// <summary>
        /// The only optional member here; when its element is absent the field stays null.
        /// </summary>
        private string _contentClassName;
        
        /// <summary>
        /// Kept out of formatter serialization; DataContractSerializer fills it through
        /// ExtensionData instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// DataContractSerializer writes these members in ordinal order (AcknowledgeType,
        /// ContentClassName, ContentType, Id, State, Timestamp), and elements that arrive in
        /// another order are not matched; for a required member that makes deserialization fail.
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
        /// IsRequired=true: deserialization throws when this element is missing, even if the sender
        /// meant the default state.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InboxStateDataContract State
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
        /// IsRequired=false, so receivers must expect null.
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
        /// Unrecognised elements read into this object are held here, so they can be written back
        /// out.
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
        
        public InboxItemManagementConsoleDataContractGenerated()
        : 
                base()
        {
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxItemManagementConsole", Namespace="http://www.procurement-hub.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class InboxItemManagementConsoleDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemManagementConsoleDataContractGenerated
    {
        
        /// <summary>
        /// Chains to the base class; all state lives in
        /// InboxItemManagementConsoleDataContractGenerated.
        /// </summary>
        public InboxItemManagementConsoleDataContract()
        : 
                base()
        {
        }
    }
}
