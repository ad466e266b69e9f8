/*
 * Defines a small outbox item contract with five members: Id, ErrorMessage, State,
 * ContentClassName and VersionNumber, each over a private field with a plain getter and setter.
 * Id, State and VersionNumber are required, while the two strings are optional.
 * OutboxItemDispatcherGroupDataContract derives from it and sets the wire name
 * OutboxItemDispatcherGroup.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public partial class OutboxItemDispatcherGroupDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private long _id;
        
        /// <summary>
        /// The message is optional, so it is null when the element is absent.
        /// </summary>
        private string _errorMessage;
        
        private OutboxStateDataContract _state;
        
        private string _contentClassName;
        
        /// <summary>
        /// VersionNumber is an int, not a long like Id, so it holds values only up to 2147483647.
        /// </summary>
        private int _versionNumber;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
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
        /// Required, but an unassigned VersionNumber still goes out as 0 and is accepted when read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown elements across a read and a later write.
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
