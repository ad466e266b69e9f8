/*
 * Holds the full detail of one PET item returned to a caller. It includes the item's identifiers,
 * event type and description, origin and destination, and the user and company by both code and
 * name. It also carries the event date, a result type, any error message, the content and a
 * GlobalIdentifier. The Generated class holds fields and serialized properties. The derived
 * PETFullDetailQueryResultSetDataContract gives the wire name PETFullDetailQueryResultSet and is
 * the type the full-detail response carries. Apart from ExternalId, InternalId and EventType,
 * every member is marked required.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class PETFullDetailQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Stores elements the serializer did not recognize so they are written back on a round
        /// trip. NonSerialized leaves it out of [Serializable] field serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required on read, yet a null string still passes because it is written as a nil element.
        /// The required flag applies to the element's presence, not to a non-empty value.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _externalId;
        
        private string _internalId;
        
        /// <summary>
        /// The only nullable value member, so a result can omit the event type while EventDate and
        /// GlobalIdentifier are always written.
        /// </summary>
        private System.Nullable<PETEventTypeDataContract> _eventType;
        
        private string _origin;
        
        private string _destination;
        
        private string _userCode;
        
        /// <summary>
        /// UserName and CompanyName are carried next to UserCode and CompanyCode, and all four are
        /// required.
        /// </summary>
        private string _userName;
        
        private string _companyCode;
        
        private string _companyName;
        
        /// <summary>
        /// A non-nullable DateTime, so if unassigned it is sent as DateTime.MinValue.
        /// </summary>
        private System.DateTime _eventDate;
        
        /// <summary>
        /// A string here, whereas the search parameters filter on ResultType as a nullable int, so
        /// any mapping between the two must convert.
        /// </summary>
        private string _resultType;
        
        private string _eventDescription;
        
        /// <summary>
        /// Required like the others, so a record with no error still sends the element, holding
        /// null or whatever text was assigned.
        /// </summary>
        private string _errorMessage;
        
        private string _content;
        
        /// <summary>
        /// This class never generates the value, so a caller assigns it before sending.
        /// </summary>
        private System.Guid _globalIdentifier;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Properties only read and write their backing fields. Serialized order at this level is
        /// alphabetical: CompanyCode, CompanyName, Content, Destination, ErrorMessage, EventDate,
        /// EventDescription, EventType, ExternalId, GlobalIdentifier, InternalId, Origin,
        /// ResultType, UniqueIdentifier, UserCode, UserName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExternalId {
            get {
                return this._externalId;
            }
            set {
                this._externalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string InternalId {
            get {
                return this._internalId;
            }
            set {
                this._internalId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PETEventTypeDataContract> EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Origin {
            get {
                return this._origin;
            }
            set {
                this._origin = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Destination {
            get {
                return this._destination;
            }
            set {
                this._destination = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                this._companyName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EventDate {
            get {
                return this._eventDate;
            }
            set {
                this._eventDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResultType {
            get {
                return this._resultType;
            }
            set {
                this._resultType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventDescription {
            get {
                return this._eventDescription;
            }
            set {
                this._eventDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Content {
            get {
                return this._content;
            }
            set {
                this._content = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid GlobalIdentifier {
            get {
                return this._globalIdentifier;
            }
            set {
                this._globalIdentifier = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.Runtime.Serialization.DataContractAttribute(Name="PETFullDetailQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class PETFullDetailQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETFullDetailQueryResultSetDataContractGenerated {
    }
}
