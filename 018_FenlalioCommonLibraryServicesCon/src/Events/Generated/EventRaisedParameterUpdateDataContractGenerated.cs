/*
 * Generated data contract for updating an event parameter in the Events XML namespace. It repeats
 * the create contract's three required members and adds a required VersionNumber.
 * EventRaisedParameterUpdateDataContract derives from it with the wire name
 * EventRaisedParameterUpdate, and EventRaisedParameterCUDListDataContract uses that subclass as
 * its update type. Every member is required, so dropping any one element from an update payload
 * fails deserialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No Order set, so the wire order is Id, ParameterName, ParameterValue, VersionNumber.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _parameterName;
        
        private string _parameterValue;
        
        private long _id;
        
        /// <summary>
        /// Defaults to 0 and is sent as 0 if never assigned, since the member is required.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Skipped by [Serializable]-style formatters. It holds elements with no matching member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ParameterName
        {
            get
            {
                return this._parameterName;
            }
            set
            {
                this._parameterName = value;
            }
        }
        
        /// <summary>
        /// A nil element satisfies IsRequired, so ParameterValue can still arrive as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ParameterValue
        {
            get
            {
                return this._parameterValue;
            }
            set
            {
                this._parameterValue = value;
            }
        }
        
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
        /// VersionNumber is the only member beyond the create contract, and a payload missing it is
        /// rejected when read.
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
        /// Through IExtensibleDataObject this carries unknown elements across a read-and-resend of
        /// the same instance.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
