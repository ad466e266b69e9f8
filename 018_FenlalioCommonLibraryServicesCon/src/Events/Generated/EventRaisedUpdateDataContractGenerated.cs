/*
 * Generated data contract for updating a raised-event record in the Events XML namespace. It
 * repeats the create contract's ten members with the same IsRequired settings and adds a required
 * VersionNumber, so seven members are required and four are optional strings.
 * EventRaisedUpdateDataContract derives from it with the wire name EventRaisedUpdate, and
 * EventRaisedCUDListDataContract uses that subclass as its update type. An update payload missing
 * any required element fails deserialization. Missing optional ones leave their properties null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Ordinal wire order with no Order values: EventCatalogUID, Id, Message, OriginApplication,
    /// OriginClass, Owner, RaisedDate, Success, TimeStampReference, UserOwner, VersionNumber.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _eventCatalogUID;
        
        private string _originApplication;
        
        private string _originClass;
        
        /// <summary>
        /// Required bool that goes out as false when never assigned, so a caller must set it
        /// explicitly to report success.
        /// </summary>
        private bool _success;
        
        private string _message;
        
        /// <summary>
        /// Unassigned, this is DateTime.MinValue and is sent as that date. The DateTimeKind is
        /// encoded in the text as well, so Utc and Local values read back with their kind.
        /// </summary>
        private System.DateTime _raisedDate;
        
        private string _owner;
        
        private string _userOwner;
        
        private string _timeStampReference;
        
        private long _id;
        
        /// <summary>
        /// Defaults to 0, and that 0 is written when the field is never set, because the member is
        /// required.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Not part of [Serializable]-style formatter output. It holds elements read but not bound
        /// to a member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The element must be present, but a nil one passes and gives null. Empty strings are also
        /// accepted.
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
        /// Optional, like Owner, UserOwner and TimeStampReference: when the element is omitted the
        /// property stays null.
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
        /// Required: an update payload without Id fails deserialization, and an unset Id is sent as
        /// 0.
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
        /// VersionNumber is the one member this contract has beyond
        /// EventRaisedCreateDataContractGenerated. It is required, so an update lacking it is
        /// rejected at read time.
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
        /// Backs IExtensibleDataObject: unknown elements received are written back when the same
        /// instance is serialized again, and replacing this value discards them.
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
