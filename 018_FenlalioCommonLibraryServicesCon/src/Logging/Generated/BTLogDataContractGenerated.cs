/*
 * Carries a stored log record between service and client as a WCF data contract. It has
 * thirty-five properties, each a direct read or write of one private field, plus ExtensionData for
 * round-tripping unknown elements. Because the class also declares IExecutionPointDataContract,
 * the same object can be handed to code that works through that interface.
 * BTLogGetByIdResponseMessageGenerated returns it, as the derived BTLogDataContract, in
 * QueryResult. The DataContractSerializer writes members in ordinal name order after any inherited
 * ones; eleven must be present on read, and the rest may be missing and then read as null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated {

    using System.Runtime.Serialization;
    using System;


    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
    [System.SerializableAttribute()]
    public partial class BTLogDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, IExecutionPointDataContract {
        
        /// <summary>
        /// Name and ResponsibleUserName are required here, as in the simple view contract. A nil
        /// element is still accepted and yields null.
        /// </summary>
        private string _name;
        
        private string _responsibleUserName;
        
        private string _representativeUserName;
        
        private string _authenticationMethod;
        
        private string _timeZoneCode;
        
        private string _cultureCode;
        
        /// <summary>
        /// CompanyCode is required. RepresentativeUserName, AuthenticationMethod, TimeZoneCode and
        /// CultureCode above it are optional and become null when their elements are absent.
        /// </summary>
        private string _companyCode;
        
        /// <summary>
        /// Required string; an incoming message without a ClientApplicationName element is rejected
        /// as a whole.
        /// </summary>
        private string _clientApplicationName;
        
        /// <summary>
        /// FailureReason and DetailedFailureReason are independent optional strings; nothing here
        /// requires one when the other is set or ties either to Result.
        /// </summary>
        private string _failureReason;
        
        private string _detailedFailureReason;
        
        /// <summary>
        /// Non-nullable and required, so there is no unset state. A record built without assigning
        /// it still sends the DateTime default.
        /// </summary>
        private System.DateTime _clientApplicationDateTime;
        
        /// <summary>
        /// Result and BillingState hold other contracts of this namespace and are both required; a
        /// message lacking either element fails to deserialize.
        /// </summary>
        private BTResultDataContract _result;
        
        private BTBillingStateDataContract _billingState;
        
        /// <summary>
        /// Required int with no range check: 0 and negative counts are stored and sent exactly as
        /// given.
        /// </summary>
        private int _createdObjects;
        
        /// <summary>
        /// Buyer-side and supplier-side process codes are separate optional strings; either, both
        /// or neither may be present.
        /// </summary>
        private string _processCodeBuyerSide;
        
        private string _processCodeSupplierSide;
        
        /// <summary>
        /// DocumentIdentifier and DocumentType are optional and unrelated in this code; one may be
        /// sent without the other.
        /// </summary>
        private string _documentIdentifier;
        
        private string _documentType;
        
        /// <summary>
        /// Optional reference held as text; it is not checked against ParentTransactionId or any
        /// other identifier here.
        /// </summary>
        private string _relatedInitTransaction;
        
        /// <summary>
        /// SessionID and the three address fields that follow are free text with no format check,
        /// and each may be missing.
        /// </summary>
        private string _sessionID;
        
        private string _remoteHostAddress;
        
        private string _frontEndAddress;
        
        private string _backEndAddress;
        
        /// <summary>
        /// EventType, EventDescription and EventNumber are all optional and independent, so any mix
        /// of them may be present.
        /// </summary>
        private string _eventType;
        
        private string _eventDescription;
        
        /// <summary>
        /// Nullable so absence differs from zero. With no element, HasValue is false. With an
        /// element holding 0, HasValue is true and Value is 0.
        /// </summary>
        private System.Nullable<int> _eventNumber;
        
        private string _parentUniqueIdentifier;
        
        private string _tSUniqueReference;
        
        private string _contentFilename;
        
        /// <summary>
        /// Required bool: false is written out and must be present on read, so absence cannot stand
        /// in for false.
        /// </summary>
        private bool _updated;
        
        /// <summary>
        /// Required long. The get-by-id request carries an Id of the same type, so a value read
        /// here can be sent back in that request unchanged.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Non-nullable Guid, required and always written; ExecutionUniqueId below is its nullable,
        /// optional counterpart.
        /// </summary>
        private System.Guid _uniqueId;
        
        private System.Nullable<System.Guid> _executionUniqueId;
        
        /// <summary>
        /// Nullable int, so an omitted element reads as null; no range check is applied to a
        /// supplied value.
        /// </summary>
        private System.Nullable<int> _executionTime;
        
        /// <summary>
        /// Nullable long kept separately from the string ParentUniqueIdentifier; nothing here keeps
        /// the two consistent.
        /// </summary>
        private System.Nullable<long> _parentTransactionId;
        
        /// <summary>
        /// NonSerialized keeps unknown-element data out of binary serialization; only the data
        /// contract path round-trips it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Elements are ordered by ordinal name. For example, TSUniqueReference precedes
        /// TimeZoneCode because 'S' sorts below 'i', and ResponsibleUserName precedes Result
        /// because "Resp" sorts before "Resu".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserName {
            get {
                return this._responsibleUserName;
            }
            set {
                this._responsibleUserName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RepresentativeUserName {
            get {
                return this._representativeUserName;
            }
            set {
                this._representativeUserName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AuthenticationMethod {
            get {
                return this._authenticationMethod;
            }
            set {
                this._authenticationMethod = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CultureCode {
            get {
                return this._cultureCode;
            }
            set {
                this._cultureCode = value;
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
        public string ClientApplicationName {
            get {
                return this._clientApplicationName;
            }
            set {
                this._clientApplicationName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FailureReason {
            get {
                return this._failureReason;
            }
            set {
                this._failureReason = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DetailedFailureReason {
            get {
                return this._detailedFailureReason;
            }
            set {
                this._detailedFailureReason = value;
            }
        }
        
        /// <summary>
        /// Required; an incoming message must include this element even though the type has a
        /// default value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ClientApplicationDateTime {
            get {
                return this._clientApplicationDateTime;
            }
            set {
                this._clientApplicationDateTime = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BTResultDataContract Result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BTBillingStateDataContract BillingState {
            get {
                return this._billingState;
            }
            set {
                this._billingState = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CreatedObjects {
            get {
                return this._createdObjects;
            }
            set {
                this._createdObjects = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcessCodeBuyerSide {
            get {
                return this._processCodeBuyerSide;
            }
            set {
                this._processCodeBuyerSide = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcessCodeSupplierSide {
            get {
                return this._processCodeSupplierSide;
            }
            set {
                this._processCodeSupplierSide = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentIdentifier {
            get {
                return this._documentIdentifier;
            }
            set {
                this._documentIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RelatedInitTransaction {
            get {
                return this._relatedInitTransaction;
            }
            set {
                this._relatedInitTransaction = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SessionID {
            get {
                return this._sessionID;
            }
            set {
                this._sessionID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RemoteHostAddress {
            get {
                return this._remoteHostAddress;
            }
            set {
                this._remoteHostAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FrontEndAddress {
            get {
                return this._frontEndAddress;
            }
            set {
                this._frontEndAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BackEndAddress {
            get {
                return this._backEndAddress;
            }
            set {
                this._backEndAddress = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventDescription {
            get {
                return this._eventDescription;
            }
            set {
                this._eventDescription = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> EventNumber {
            get {
                return this._eventNumber;
            }
            set {
                this._eventNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ParentUniqueIdentifier {
            get {
                return this._parentUniqueIdentifier;
            }
            set {
                this._parentUniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TSUniqueReference {
            get {
                return this._tSUniqueReference;
            }
            set {
                this._tSUniqueReference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename {
            get {
                return this._contentFilename;
            }
            set {
                this._contentFilename = value;
            }
        }
        
        /// <summary>
        /// Whatever value this property holds is emitted, so a reader always receives an explicit
        /// true or false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Updated {
            get {
                return this._updated;
            }
            set {
                this._updated = value;
            }
        }
        
        /// <summary>
        /// Each read or write goes straight to the field; no identity check or uniqueness rule is
        /// applied here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueId {
            get {
                return this._uniqueId;
            }
            set {
                this._uniqueId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.Guid> ExecutionUniqueId {
            get {
                return this._executionUniqueId;
            }
            set {
                this._executionUniqueId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ExecutionTime {
            get {
                return this._executionTime;
            }
            set {
                this._executionTime = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ParentTransactionId {
            get {
                return this._parentTransactionId;
            }
            set {
                this._parentTransactionId = value;
            }
        }
        
        /// <summary>
        /// Not a data member itself: the serializer fills it with unmatched elements on read and
        /// replays them on write, so extra fields from a newer sender survive a pass through this
        /// type.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
