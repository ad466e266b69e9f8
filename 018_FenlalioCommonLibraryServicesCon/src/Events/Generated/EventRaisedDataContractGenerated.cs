/*
 * Generated read-side data contract for a raised-event record in the Events XML namespace. Its
 * members and their IsRequired settings match EventRaisedCreateDataContractGenerated exactly, and
 * it carries no VersionNumber. EventRaisedDataContract derives from it with the wire name
 * EventRaised. Deserializing fails if any of EventCatalogUID, OriginApplication, OriginClass,
 * Success, RaisedDate or Id is absent. Missing optional strings simply stay null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No Order values, so members are written ordinally: EventCatalogUID, Id, Message,
    /// OriginApplication, OriginClass, Owner, RaisedDate, Success, TimeStampReference, UserOwner.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The required string members accept a nil element, so a received record can still carry
        /// null here.
        /// </summary>
        private string _eventCatalogUID;
        
        private string _originApplication;
        
        private string _originClass;
        
        /// <summary>
        /// Required bool: an absent element fails the read, while an unset value is written as
        /// false.
        /// </summary>
        private bool _success;
        
        private string _message;
        
        /// <summary>
        /// Unset, this is DateTime.MinValue. The DateTimeKind travels with the value, so Utc and
        /// Local times read back differently from Unspecified ones.
        /// </summary>
        private System.DateTime _raisedDate;
        
        private string _owner;
        
        private string _userOwner;
        
        private string _timeStampReference;
        
        private long _id;
        
        /// <summary>
        /// Not included in [Serializable] formatter output. It holds elements the
        /// DataContractSerializer read without a matching member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventCatalogUID
        {
            get
            {
                return this._eventCatalogUID;
            }
            set
            {
                this._eventCatalogUID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OriginApplication
        {
            get
            {
                return this._originApplication;
            }
            set
            {
                this._originApplication = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OriginClass
        {
            get
            {
                return this._originClass;
            }
            set
            {
                this._originClass = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        /// <summary>
        /// Optional, as are Owner, UserOwner and TimeStampReference: when the element is missing
        /// the property stays null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime RaisedDate
        {
            get
            {
                return this._raisedDate;
            }
            set
            {
                this._raisedDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserOwner
        {
            get
            {
                return this._userOwner;
            }
            set
            {
                this._userOwner = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TimeStampReference
        {
            get
            {
                return this._timeStampReference;
            }
            set
            {
                this._timeStampReference = value;
            }
        }
        
        /// <summary>
        /// Required: a record without an Id element fails deserialization. An unassigned Id is
        /// written as 0.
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
        /// Backs IExtensibleDataObject, letting unknown elements survive re-serialization of the
        /// same instance.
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
