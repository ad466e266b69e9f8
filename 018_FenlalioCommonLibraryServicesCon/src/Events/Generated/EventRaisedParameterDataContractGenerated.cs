/*
 * Generated read-side data contract for an event parameter in the Events XML namespace. It has the
 * same three required members as the create contract and no VersionNumber.
 * EventRaisedParameterDataContract derives from it with the wire name EventRaisedParameter. A
 * payload missing any of the three elements fails deserialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Ordinal wire order with no Order set: Id, ParameterName, ParameterValue.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _parameterName;
        
        private string _parameterValue;
        
        /// <summary>
        /// Required long: an absent element fails the read, while an unassigned value is written as
        /// 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Not serialized by [Serializable] formatters. It keeps elements the
        /// DataContractSerializer could not map.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Required means present: a nil element passes, so the name can still arrive as null.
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
        /// Backs IExtensibleDataObject so unknown elements are written back out from the same
        /// instance.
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
