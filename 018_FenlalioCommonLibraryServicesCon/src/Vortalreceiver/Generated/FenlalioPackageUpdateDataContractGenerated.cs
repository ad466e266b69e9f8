/*
 * Carries one package update as a WCF data contract: a flat record of package, document, request
 * and routing values, each kept in a private field and exposed through a property that reads or
 * writes it with no checks. DataContractSerializer writes any data members of the
 * EntityDataContract base before this class's own, and orders this class's members alphabetically
 * by name, so moving declarations here does not change the XML. Members marked IsRequired = true
 * must appear in an incoming message or deserialization fails. Optional members that are absent
 * keep their default, which is null for strings, nested contracts and every Nullable field.
 * Elements the contract does not declare are kept in ExtensionData and written back out.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioPackageUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Backing fields, one per property below. _requestReceipt, _id and _versionNumber are
        /// plain value types that start at false or 0, so a new instance sent unchanged still emits
        /// those required elements with those values.
        /// </summary>
        private string _packageName;
        
        private string _packageDescription;
        
        private string _packageReference;
        
        private FenlalioPackagePurposeDataContract _packagePurpose;
        
        /// <summary>
        /// Nullable so that a missing PackageVersion reads as null instead of being mistaken for
        /// version 0.
        /// </summary>
        private global::System.Nullable<int> _packageVersion;
        
        private string _requestReference;
        
        private string _documentReference;
        
        private string _documentDescription;
        
        private bool _requestReceipt;
        
        private global::System.Nullable<int> _arrivalOrderNumber;
        
        /// <summary>
        /// Wrapping in Nullable means FenlalioPackageStateDataContract is a value type; null here
        /// stands for a state that was not sent.
        /// </summary>
        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageStateDataContract> _packageState;
        
        private string _observations;
        
        private string _createdReplyAnalysisCode;
        
        private string _rideUniqueIdentifier;
        
        /// <summary>
        /// _latePackage, _isExternalProposal and _isCounterProposal are three-state flags: true,
        /// false, or null when the element was absent.
        /// </summary>
        private global::System.Nullable<bool> _latePackage;
        
        private string _lotsRepliedTo;
        
        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract> _replyType;
        
        private global::System.Nullable<bool> _isExternalProposal;
        
        private global::System.Nullable<bool> _isCounterProposal;
        
        private string _notes;
        
        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;
        
        private FenlalioPackageSenderDataContract _from;
        
        private FenlalioPackageDestinationDataContract _deliverTo;
        
        private FenlalioReceiptDataContract _receipt;
        
        /// <summary>
        /// BundleGuid is held as a plain string, so no GUID format is checked when it is read or
        /// written.
        /// </summary>
        private string _bundleGuid;
        
        private string _buyerPPI;
        
        private string _supplierPPI;
        
        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _receiptSide;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;, so an absent SubmissionDateTime stays null rather than
        /// becoming DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<System.DateTime> _submissionDateTime;
        
        private string _providerName;
        
        private long _id;
        
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps this out of the runtime serialization that [Serializable] enables;
        /// the data contract serializer reaches it through the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required member: an incoming message without a PackageName element fails to deserialize.
        /// Because it is a string it may still be null, which is written as a nil element rather
        /// than left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string PackageName {
            get {
                return this._packageName;
            }
            set {
                this._packageName = value;
            }
        }

        /// <summary>
        /// Required on the same terms as PackageName, so a nil value passes but a missing element
        /// does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string PackageDescription {
            get {
                return this._packageDescription;
            }
            set {
                this._packageDescription = value;
            }
        }

        /// <summary>
        /// Also required; nothing here checks that the reference is non-empty or unique.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string PackageReference {
            get {
                return this._packageReference;
            }
            set {
                this._packageReference = value;
            }
        }

        /// <summary>
        /// Required nested member, written as a child element through
        /// FenlalioPackagePurposeDataContract's own contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public FenlalioPackagePurposeDataContract PackagePurpose {
            get {
                return this._packagePurpose;
            }
            set {
                this._packagePurpose = value;
            }
        }

        /// <summary>
        /// Optional: when the element is missing the property stays null, and when it is present
        /// its value must fit an int or deserialization fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<int> PackageVersion {
            get {
                return this._packageVersion;
            }
            set {
                this._packageVersion = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string RequestReference {
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }

        /// <summary>
        /// DocumentReference and DocumentDescription are optional strings; an absent element leaves
        /// null, not an empty string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }

        /// <summary>
        /// A plain bool cannot show that it was left out, so RequestReceipt is required. A missing
        /// element is then an error rather than a silent false, and an instance that never set it
        /// sends false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool RequestReceipt {
            get {
                return this._requestReceipt;
            }
            set {
                this._requestReceipt = value;
            }
        }

        /// <summary>
        /// Optional and null when absent. No range is enforced, so zero or negative arrival numbers
        /// pass through unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<int> ArrivalOrderNumber {
            get {
                return this._arrivalOrderNumber;
            }
            set {
                this._arrivalOrderNumber = value;
            }
        }

        /// <summary>
        /// Optional package state; null means none was supplied.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageStateDataContract> PackageState {
            get {
                return this._packageState;
            }
            set {
                this._packageState = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Observations {
            get {
                return this._observations;
            }
            set {
                this._observations = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string CreatedReplyAnalysisCode {
            get {
                return this._createdReplyAnalysisCode;
            }
            set {
                this._createdReplyAnalysisCode = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string RideUniqueIdentifier {
            get {
                return this._rideUniqueIdentifier;
            }
            set {
                this._rideUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Three-state flag where null is distinct from false, so a reader has to check HasValue
        /// before using Value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<bool> LatePackage {
            get {
                return this._latePackage;
            }
            set {
                this._latePackage = value;
            }
        }

        /// <summary>
        /// LotsRepliedTo is one free-form string; any structure inside it is not parsed by this
        /// contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string LotsRepliedTo {
            get {
                return this._lotsRepliedTo;
            }
            set {
                this._lotsRepliedTo = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract> ReplyType {
            get {
                return this._replyType;
            }
            set {
                this._replyType = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<bool> IsExternalProposal {
            get {
                return this._isExternalProposal;
            }
            set {
                this._isExternalProposal = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<bool> IsCounterProposal {
            get {
                return this._isCounterProposal;
            }
            set {
                this._isCounterProposal = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Notes {
            get {
                return this._notes;
            }
            set {
                this._notes = value;
            }
        }

        /// <summary>
        /// Optional submission type from the shared Common contracts; null when it was not sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> SubmissionType {
            get {
                return this._submissionType;
            }
            set {
                this._submissionType = value;
            }
        }

        /// <summary>
        /// From and DeliverTo are required nested contracts: their elements must appear, though a
        /// nil value is still read as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public FenlalioPackageSenderDataContract From {
            get {
                return this._from;
            }
            set {
                this._from = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public FenlalioPackageDestinationDataContract DeliverTo {
            get {
                return this._deliverTo;
            }
            set {
                this._deliverTo = value;
            }
        }

        /// <summary>
        /// Optional; stays null when the update carries no receipt.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public FenlalioReceiptDataContract Receipt {
            get {
                return this._receipt;
            }
            set {
                this._receipt = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BundleGuid {
            get {
                return this._bundleGuid;
            }
            set {
                this._bundleGuid = value;
            }
        }

        /// <summary>
        /// BuyerPPI and SupplierPPI are optional strings passed through exactly as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BuyerPPI {
            get {
                return this._buyerPPI;
            }
            set {
                this._buyerPPI = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string SupplierPPI {
            get {
                return this._supplierPPI;
            }
            set {
                this._supplierPPI = value;
            }
        }

        /// <summary>
        /// Optional origin side from the Messages contracts; null when absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> ReceiptSide {
            get {
                return this._receiptSide;
            }
            set {
                this._receiptSide = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<System.DateTime> SubmissionDateTime {
            get {
                return this._submissionDateTime;
            }
            set {
                this._submissionDateTime = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                this._providerName = value;
            }
        }

        /// <summary>
        /// Required entity key; an instance that never set it sends 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        /// <summary>
        /// Required and, like Id, sent as 0 when never set. Nothing in this class compares or
        /// increments it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject hook: when reading, the serializer stores elements this class does
        /// not declare, and when writing it emits them again, so data from a peer with a larger
        /// contract survives being read and re-sent. It is null on a new instance.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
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
