/*
 * Generated data contract for creating an event parameter in the Events XML namespace. It has
 * three members, a name, a value and an Id, and all three are required.
 * EventRaisedParameterCreateDataContract derives from it with the wire name
 * EventRaisedParameterCreate, and EventRaisedParameterCUDListDataContract uses that subclass as
 * its create type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Members go out in ordinal order, Id, ParameterName, ParameterValue, because none sets an
    /// Order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _parameterName;
        
        private string _parameterValue;
        
        /// <summary>
        /// Unset, this is 0, and that 0 is sent because the member is required.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from [Serializable]-style formatters. It stores elements not matched to a
        /// member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Required only enforces presence. A nil element still yields null, and an empty string is
        /// accepted.
        /// </summary>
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
        /// The serializer fills and reads this through IExtensibleDataObject to round-trip unknown
        /// elements.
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
