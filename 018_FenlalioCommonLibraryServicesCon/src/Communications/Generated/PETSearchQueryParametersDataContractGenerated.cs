/*
 * Carries the criteria for a PET search as a WCF data contract. These are identifiers, event type,
 * result type, origin and destination, user and company codes, a required date range and an
 * optional index range. The Generated class holds the fields and serialized properties. The
 * derived PETSearchQueryParametersDataContract gives the wire name PETSearchQueryParameters and is
 * the type the export request carries. Only StartDate and EndDate are marked required, so every
 * other member may be absent when a message is read.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class PETSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Holds unknown elements from deserialization so they are written back unchanged.
        /// NonSerialized keeps it out of [Serializable] field serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The string filters are optional, so a message can leave any of them out and the property
        /// stays null after reading.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _externalId;
        
        private string _internalId;
        
        private System.Nullable<PETEventTypeDataContract> _eventType;
        
        /// <summary>
        /// A nullable int here, while PETFullDetailQueryResultSetDataContract reports ResultType as
        /// a string.
        /// </summary>
        private System.Nullable<int> _resultType;
        
        private string _origin;
        
        private string _destination;
        
        private string _userCode;
        
        private string _companyCode;
        
        /// <summary>
        /// StartDate and EndDate are non-nullable and required. An unassigned one is sent as
        /// DateTime.MinValue, and the DataContractSerializer rejects a message read without either
        /// element.
        /// </summary>
        private System.DateTime _startDate;
        
        private System.DateTime _endDate;
        
        /// <summary>
        /// StartIdx and EndIdx are nullable longs. Nothing in this class checks that StartIdx does
        /// not exceed EndIdx.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Each property only reads or writes its backing field. This level serializes in
        /// alphabetical order after base-type members: CompanyCode, Destination, EndDate, EndIdx,
        /// EventType, ExternalId, InternalId, Origin, ResultType, StartDate, StartIdx,
        /// UniqueIdentifier, UserCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        
        /// <summary>
        /// Nullable, so the event type filter can be omitted. When null it is written as a nil
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PETEventTypeDataContract> EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ResultType {
            get {
                return this._resultType;
            }
            set {
                this._resultType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Origin {
            get {
                return this._origin;
            }
            set {
                this._origin = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Destination {
            get {
                return this._destination;
            }
            set {
                this._destination = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Nothing here checks that StartDate is not later than EndDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                this._endDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.Runtime.Serialization.DataContractAttribute(Name="PETSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable]
    public partial class PETSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.PETSearchQueryParametersDataContractGenerated {
    }
}
