/*
 * Carries one timeline item to be created: a required date, a text value, a property name, a
 * HasCheck flag and an Id. All five are required data members, and the properties store values
 * without checks.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class HorizontalTimelineItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private System.DateTime _date;
        
        private string _textValue;
        
        private string _propertyName;
        
        private bool _hasCheck;
        
        private long _id;
        
        /// <summary>
        /// Round-trips unknown elements through data-contract serialization only, because the
        /// backing field is NonSerialized.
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
        
        /// <summary>
        /// A date left unset in code is DateTime.MinValue and is sent as that value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TextValue
        {
            get
            {
                return this._textValue;
            }
            set
            {
                this._textValue = value;
            }
        }
        
        /// <summary>
        /// Required text; a nil or empty element still passes the presence check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
            }
        }
        
        /// <summary>
        /// Because HasCheck is required, it must appear in the message, so false is always a sent
        /// value, never a default filled in for a missing element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasCheck
        {
            get
            {
                return this._hasCheck;
            }
            set
            {
                this._hasCheck = value;
            }
        }
        
        /// <summary>
        /// Required long Id; an absent element fails the read.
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
    }
}
