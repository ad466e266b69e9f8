/*
 * Defines the member list of a received package as exchanged by DataContractSerializer. Each
 * public property with DataMemberAttribute is one element: it is read through its getter on write
 * and filled through its setter on read, with no logic between it and its backing field.
 * Deserialization throws when any IsRequired member is missing. Elements it does not recognise go
 * into ExtensionData, which the serializer writes back out, so a round trip keeps fields from
 * newer senders. Nested members tie in the sender, destination and receipt contracts, so their
 * wire shapes are part of this one.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    
    /// <summary>
    /// Wire shape of a received package. The serialized name comes from the derived
    /// FenlalioPackageDataContract, so renaming this class does not change the contract, but
    /// renaming a property does, because DataContractSerializer uses property names as element
    /// names.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No field has an initializer, so an absent optional element leaves its field at the type
        /// default: null for strings, nullables and nested contracts. With no Order set, members
        /// are written base class first and then in ordinal name order, not in the declaration
        /// order seen here. The elements therefore go ArrivalOrderNumber, BundleGuid, BuyerPPI and
        /// so on, and inserting a property places its element by name.
        /// </summary>
        private string _packageName;
        
        private string _packageDescription;
        
        private string _packageReference;
        
        private FenlalioPackagePurposeDataContract _packagePurpose;
        
        private int? _packageVersion;
        
        private string _requestReference;
        
        private string _documentReference;
        
        private string _documentDescription;
        
        private bool _requestReceipt;
        
        private int? _arrivalOrderNumber;
        
        private FenlalioPackageStateDataContract? _packageState;
        
        private string _observations;
        
        private string _createdReplyAnalysisCode;
        
        private string _rideUniqueIdentifier;
        
        private bool? _latePackage;
        
        private string _lotsRepliedTo;
        
        private ReplyTypeDataContract? _replyType;
        
        private bool? _isExternalProposal;
        
        private bool? _isCounterProposal;
        
        private string _notes;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract? _submissionType;
        
        private FenlalioPackageSenderDataContract _from;
        
        private FenlalioPackageDestinationDataContract _deliverTo;
        
        private FenlalioReceiptDataContract _receipt;
        
        private string _bundleGuid;
        
        private string _buyerPPI;
        
        private string _supplierPPI;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract? _receiptSide;
        
        private System.DateTime? _submissionDateTime;
        
        private string _providerName;
        
        private long _id;
        
        /// <summary>
        /// Kept out of formatter serialization driven by SerializableAttribute, so unknown elements
        /// survive only DataContractSerializer round trips, not that path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired only demands that the element appear. A PackageName sent with xsi:nil passes
        /// and leaves null here, so callers cannot rely on it being non-null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackageName {
            get {
                return this._packageName;
            }
            set {
                this._packageName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackageDescription {
            get {
                return this._packageDescription;
            }
            set {
                this._packageDescription = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackageReference {
            get {
                return this._packageReference;
            }
            set {
                this._packageReference = value;
            }
        }
        
        /// <summary>
        /// Required like the name and reference fields. Its wire form follows
        /// FenlalioPackagePurposeDataContract, which the search parameters also use, so a change to
        /// that type affects both contracts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FenlalioPackagePurposeDataContract PackagePurpose {
            get {
                return this._packagePurpose;
            }
            set {
                this._packagePurpose = value;
            }
        }
        
        /// <summary>
        /// Nullable, so a missing element reads back as null, which is distinct from version 0.
        /// When written, a null value goes out as an xsi:nil element, since EmitDefaultValue is
        /// left at true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int? PackageVersion {
            get {
                return this._packageVersion;
            }
            set {
                this._packageVersion = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RequestReference {
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }
        
        /// <summary>
        /// Plain bool and required. A message without this element fails to deserialize rather than
        /// reading as false, and false is written whenever the flag was never set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RequestReceipt {
            get {
                return this._requestReceipt;
            }
            set {
                this._requestReceipt = value;
            }
        }
        
        /// <summary>
        /// Optional, and only presence is checked. There is no range here, so any int, including
        /// zero or a negative value, reads back unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int? ArrivalOrderNumber {
            get {
                return this._arrivalOrderNumber;
            }
            set {
                this._arrivalOrderNumber = value;
            }
        }
        
        /// <summary>
        /// Nullable wrapper, so "no state" (null) stays distinguishable from the default value of
        /// FenlalioPackageStateDataContract. The same holds for ReplyType, SubmissionType and
        /// ReceiptSide below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public FenlalioPackageStateDataContract? PackageState {
            get {
                return this._packageState;
            }
            set {
                this._packageState = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Observations {
            get {
                return this._observations;
            }
            set {
                this._observations = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CreatedReplyAnalysisCode {
            get {
                return this._createdReplyAnalysisCode;
            }
            set {
                this._createdReplyAnalysisCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RideUniqueIdentifier {
            get {
                return this._rideUniqueIdentifier;
            }
            set {
                this._rideUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Three states on the wire: true, false, or null when absent or nil. Code that tests it
        /// must decide how null counts. IsExternalProposal and IsCounterProposal follow the same
        /// rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? LatePackage {
            get {
                return this._latePackage;
            }
            set {
                this._latePackage = value;
            }
        }
        
        /// <summary>
        /// Held as one string; nothing in this class splits or checks its content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string LotsRepliedTo {
            get {
                return this._lotsRepliedTo;
            }
            set {
                this._lotsRepliedTo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ReplyTypeDataContract? ReplyType {
            get {
                return this._replyType;
            }
            set {
                this._replyType = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? IsExternalProposal {
            get {
                return this._isExternalProposal;
            }
            set {
                this._isExternalProposal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? IsCounterProposal {
            get {
                return this._isCounterProposal;
            }
            set {
                this._isCounterProposal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Notes {
            get {
                return this._notes;
            }
            set {
                this._notes = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract? SubmissionType {
            get {
                return this._submissionType;
            }
            set {
                this._submissionType = value;
            }
        }
        
        /// <summary>
        /// Required nested contract, so the sender's own members and their IsRequired rules are
        /// checked as part of reading a package.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FenlalioPackageSenderDataContract From {
            get {
                return this._from;
            }
            set {
                this._from = value;
            }
        }
        
        /// <summary>
        /// Typed with the read shape of the destination, so it is serialized under that type's
        /// pinned name FenlalioPackageDestination. It does not use the create or update shapes,
        /// even though all three carry the same core members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FenlalioPackageDestinationDataContract DeliverTo {
            get {
                return this._deliverTo;
            }
            set {
                this._deliverTo = value;
            }
        }
        
        /// <summary>
        /// Optional, unlike From and DeliverTo, so a package with no receipt element deserializes
        /// with Receipt null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public FenlalioReceiptDataContract Receipt {
            get {
                return this._receipt;
            }
            set {
                this._receipt = value;
            }
        }
        
        /// <summary>
        /// A string, not System.Guid, so any text deserializes here; nothing in this class checks
        /// the format.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BundleGuid {
            get {
                return this._bundleGuid;
            }
            set {
                this._bundleGuid = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerPPI {
            get {
                return this._buyerPPI;
            }
            set {
                this._buyerPPI = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SupplierPPI {
            get {
                return this._supplierPPI;
            }
            set {
                this._supplierPPI = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract? ReceiptSide {
            get {
                return this._receiptSide;
            }
            set {
                this._receiptSide = value;
            }
        }
        
        /// <summary>
        /// DataContractSerializer writes a DateTime according to its Kind: a Utc value ends in Z, a
        /// Local value carries its offset, and an Unspecified value has neither. The sending side's
        /// Kind therefore decides how the value is read back.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> SubmissionDateTime {
            get {
                return this._submissionDateTime;
            }
            set {
                this._submissionDateTime = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                this._providerName = value;
            }
        }
        
        /// <summary>
        /// Required long with no null form. It is always written, as 0 when never set, and a
        /// message without it fails to deserialize.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Not a data member itself. The serializer fills it with elements it cannot match during
        /// reading and emits them again on writing. A service that reads and forwards a package
        /// from a newer client therefore keeps fields this class does not declare.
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
#pragma warning restore 1591
