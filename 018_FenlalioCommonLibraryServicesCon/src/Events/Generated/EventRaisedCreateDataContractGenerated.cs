/*
 * Generated data contract for creating a raised-event record, carried in the Events XML namespace.
 * It has ten members. Six are required (EventCatalogUID, OriginApplication, OriginClass, Success,
 * RaisedDate, Id) and four are optional strings (Message, Owner, UserOwner, TimeStampReference).
 * EventRaisedCreateDataContract derives from it with the wire name EventRaisedCreate, and
 * EventRaisedCUDListDataContract uses that subclass as its create type. The properties store
 * values with no checks.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Ordinal wire order, since no Order is set: EventCatalogUID, Id, Message, OriginApplication,
    /// OriginClass, Owner, RaisedDate, Success, TimeStampReference, UserOwner.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _eventCatalogUID;
        
        private string _originApplication;
        
        private string _originClass;
        
        /// <summary>
        /// A value type marked required. Left unset, it is sent as false, which cannot be told
        /// apart from a real failure flag.
        /// </summary>
        private bool _success;
        
        private string _message;
        
        /// <summary>
        /// Left unset, this is DateTime.MinValue and is sent as that date. The serializer also
        /// writes the DateTimeKind (Z for Utc, an offset for Local, none for Unspecified), so the
        /// kind set here changes how the receiver reads the time.
        /// </summary>
        private System.DateTime _raisedDate;
        
        private string _owner;
        
        private string _userOwner;
        
        private string _timeStampReference;
        
        private long _id;
        
        /// <summary>
        /// Skipped by [Serializable]-style formatters. It keeps elements the DataContractSerializer
        /// could not bind.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Required means the element must be present. A null string is still written as a nil
        /// element and read back as null.
        /// </summary>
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
        /// Optional: an event payload without Message still deserializes, leaving it null. The same
        /// holds for Owner, UserOwner and TimeStampReference.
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
        /// Required like the other identifying members. A payload missing Id is rejected, and an
        /// unassigned Id is sent as 0.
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
        /// Through IExtensibleDataObject this keeps unknown elements so that a read-and-resend of
        /// the same instance does not lose them.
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
