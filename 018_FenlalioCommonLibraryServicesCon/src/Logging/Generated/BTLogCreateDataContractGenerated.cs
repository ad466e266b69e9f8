/*
 * Describes a log entry to be created as a WCF data contract of thirty-five properties, each
 * storing exactly what it is given with no checks or conversions. Eleven members are marked
 * required and must appear when a message is read. The other twenty-four may be missing and then
 * hold null. The member set and required flags match BTLogDataContractGenerated one for one, but
 * neither class derives from the other, so a change made to one is not seen by the other. Unknown
 * incoming elements land in ExtensionData and are written back on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
    public partial class BTLogCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required string: the element must be present on read, but it may be nil, so Name can
        /// still arrive as null.
        /// </summary>
        private string _name;
        private string _responsibleUserName;
        private string _representativeUserName;
        private string _authenticationMethod;
        private string _timeZoneCode;
        private string _cultureCode;
        /// <summary>
        /// CompanyCode and ClientApplicationName are required. RepresentativeUserName,
        /// AuthenticationMethod, TimeZoneCode and CultureCode above them are optional and read as
        /// null when absent.
        /// </summary>
        private string _companyCode;
        private string _clientApplicationName;
        /// <summary>
        /// FailureReason and DetailedFailureReason are independent optional strings; nothing here
        /// makes either depend on the other or on Result.
        /// </summary>
        private string _failureReason;
        private string _detailedFailureReason;
        /// <summary>
        /// A plain DateTime and required, so unlike the nullable members it has no empty state. A
        /// value is always written, the DateTime default if a caller never set it.
        /// </summary>
        private System.DateTime _clientApplicationDateTime;
        /// <summary>
        /// Result and BillingState are required, so a message lacking either element is rejected
        /// rather than read with a default.
        /// </summary>
        private BTResultDataContract _result;
        private BTBillingStateDataContract _billingState;
        /// <summary>
        /// Required int with no range check: 0 is written and read back as a real count, not as
        /// absence, and negative values pass through as given.
        /// </summary>
        private int _createdObjects;
        /// <summary>
        /// Buyer-side and supplier-side process codes are separate optional strings; either, both
        /// or neither may be sent.
        /// </summary>
        private string _processCodeBuyerSide;
        private string _processCodeSupplierSide;
        private string _documentIdentifier;
        private string _documentType;
        private string _relatedInitTransaction;
        private string _sessionID;
        /// <summary>
        /// Address fields are stored as plain text with no format check, and each may be absent.
        /// </summary>
        private string _remoteHostAddress;
        private string _frontEndAddress;
        private string _backEndAddress;
        private string _eventType;
        private string _eventDescription;
        /// <summary>
        /// Nullable so a missing element and an explicit 0 differ. With no EventNumber element,
        /// HasValue is false. With an element holding 0, HasValue is true and Value is 0.
        /// </summary>
        private System.Nullable<int> _eventNumber;
        private string _parentUniqueIdentifier;
        private string _tSUniqueReference;
        private string _contentFilename;
        /// <summary>
        /// Required bool: false is still emitted and must be present when reading.
        /// </summary>
        private bool _updated;
        private long _id;
        /// <summary>
        /// A non-nullable Guid and required, so it is always written. ExecutionUniqueId below is
        /// nullable and may be left out entirely.
        /// </summary>
        private System.Guid _uniqueId;
        private System.Nullable<System.Guid> _executionUniqueId;
        /// <summary>
        /// Nullable int with no range check, so an omitted element reads as null and a negative
        /// number is kept as sent.
        /// </summary>
        private System.Nullable<int> _executionTime;
        /// <summary>
        /// ParentTransactionId is a nullable long, while ParentUniqueIdentifier is a separate
        /// string. Nothing in this class keeps the two consistent.
        /// </summary>
        private System.Nullable<long> _parentTransactionId;

        /// <summary>
        /// NonSerialized keeps unknown-element data out of binary serialization; only the data
        /// contract path round-trips it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Elements are ordered by ordinal name, not by declaration. For example, TSUniqueReference
        /// is written before TimeZoneCode because 'S' (83) sorts below 'i' (105), and UniqueId
        /// comes before Updated because 'n' precedes 'p'.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserName
        {
            get { return this._responsibleUserName; }
            set { this._responsibleUserName = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RepresentativeUserName
        {
            get { return this._representativeUserName; }
            set { this._representativeUserName = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AuthenticationMethod
        {
            get { return this._authenticationMethod; }
            set { this._authenticationMethod = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TimeZoneCode
        {
            get { return this._timeZoneCode; }
            set { this._timeZoneCode = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CultureCode
        {
            get { return this._cultureCode; }
            set { this._cultureCode = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ClientApplicationName
        {
            get { return this._clientApplicationName; }
            set { this._clientApplicationName = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FailureReason
        {
            get { return this._failureReason; }
            set { this._failureReason = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DetailedFailureReason
        {
            get { return this._detailedFailureReason; }
            set { this._detailedFailureReason = value; }
        }


        /// <summary>
        /// Required, so a message without this element fails to deserialize even though the
        /// property type has a usable default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ClientApplicationDateTime
        {
            get { return this._clientApplicationDateTime; }
            set { this._clientApplicationDateTime = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BTResultDataContract Result
        {
            get { return this._result; }
            set { this._result = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BTBillingStateDataContract BillingState
        {
            get { return this._billingState; }
            set { this._billingState = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CreatedObjects
        {
            get { return this._createdObjects; }
            set { this._createdObjects = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcessCodeBuyerSide
        {
            get { return this._processCodeBuyerSide; }
            set { this._processCodeBuyerSide = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcessCodeSupplierSide
        {
            get { return this._processCodeSupplierSide; }
            set { this._processCodeSupplierSide = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentIdentifier
        {
            get { return this._documentIdentifier; }
            set { this._documentIdentifier = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentType
        {
            get { return this._documentType; }
            set { this._documentType = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RelatedInitTransaction
        {
            get { return this._relatedInitTransaction; }
            set { this._relatedInitTransaction = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SessionID
        {
            get { return this._sessionID; }
            set { this._sessionID = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RemoteHostAddress
        {
            get { return this._remoteHostAddress; }
            set { this._remoteHostAddress = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FrontEndAddress
        {
            get { return this._frontEndAddress; }
            set { this._frontEndAddress = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BackEndAddress
        {
            get { return this._backEndAddress; }
            set { this._backEndAddress = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventType
        {
            get { return this._eventType; }
            set { this._eventType = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventDescription
        {
            get { return this._eventDescription; }
            set { this._eventDescription = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> EventNumber
        {
            get { return this._eventNumber; }
            set { this._eventNumber = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ParentUniqueIdentifier
        {
            get { return this._parentUniqueIdentifier; }
            set { this._parentUniqueIdentifier = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TSUniqueReference
        {
            get { return this._tSUniqueReference; }
            set { this._tSUniqueReference = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename
        {
            get { return this._contentFilename; }
            set { this._contentFilename = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Updated
        {
            get { return this._updated; }
            set { this._updated = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }


        /// <summary>
        /// UniqueId here is a Guid, while the index-update contract uses a string for a property of
        /// the same name. Values do not convert between the two automatically.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueId
        {
            get { return this._uniqueId; }
            set { this._uniqueId = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.Guid> ExecutionUniqueId
        {
            get { return this._executionUniqueId; }
            set { this._executionUniqueId = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ExecutionTime
        {
            get { return this._executionTime; }
            set { this._executionTime = value; }
        }


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ParentTransactionId
        {
            get { return this._parentTransactionId; }
            set { this._parentTransactionId = value; }
        }

        /// <summary>
        /// Not a data member itself: it is filled with unmatched elements when reading and replayed
        /// when writing, so extra fields from a newer sender survive a pass through this type.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
