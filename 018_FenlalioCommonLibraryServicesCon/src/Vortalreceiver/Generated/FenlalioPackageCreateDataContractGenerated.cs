/*
 * Carries the values a caller supplies to create one package record: names and references,
 * purpose, version and state, sender and destination, receipt details and submission data.
 * DataContractSerializer reads and writes the public properties, and each one is backed by a plain
 * private field. A payload without an element for an IsRequired member is rejected. Optional
 * members are left null or at their type default when their element is absent. Elements this type
 * does not know are kept in ExtensionData and written back on the next serialization, so a round
 * trip does not drop them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    #region FUNCTIONS DEFINITION


    #endregion FUNCTIONS DEFINITION


    /// <summary>
    /// The serializer writes these members after any members of the base contract, in alphabetical
    /// order rather than declaration order. ArrivalOrderNumber therefore comes first and
    /// SupplierPPI last, and moving the properties around in the source does not change the XML.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [DataContractAttribute(Namespace = @"http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
    public class FenlalioPackageCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {


        #region ATTRIBUTES AND REFERENCES

        /// <summary>
        /// These fields carry no attributes; only the properties are data members. The element
        /// names are therefore the property names, for example PackageName rather than
        /// _packageName.
        /// </summary>
        private String _packageName;
        private String _packageDescription;
        private String _packageReference;
        /// <summary>
        /// Purpose is the only required enumeration-like member held without Nullable, so an unset
        /// purpose serializes as its type's default value rather than being left out.
        /// </summary>
        private FenlalioPackagePurposeDataContract _packagePurpose;
        /// <summary>
        /// For the nullable numbers, null means the sender gave no value. Zero is a real value
        /// here: version 0 and arrival order 0 are both serialized as 0.
        /// </summary>
        private Nullable<Int32> _packageVersion;
        private String _requestReference;
        private String _documentReference;
        private String _documentDescription;
        /// <summary>
        /// As a plain Boolean that is also required, RequestReceipt is false until set and is
        /// always written. An incoming payload that lacks the element fails to deserialize instead
        /// of defaulting to false.
        /// </summary>
        private Boolean _requestReceipt;
        private Nullable<Int32> _arrivalOrderNumber;
        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so FenlalioPackageStateDataContract,
        /// ReplyTypeDataContract, SubmissionTypeDataContract and MessageOriginSideDataContract are
        /// structs or enums. Null here means no state was supplied.
        /// </summary>
        private Nullable<FenlalioPackageStateDataContract> _packageState;
        private String _observations;
        private String _createdReplyAnalysisCode;
        private String _rideUniqueIdentifier;
        private Nullable<Boolean> _latePackage;
        private String _lotsRepliedTo;
        private Nullable<ReplyTypeDataContract> _replyType;
        private Nullable<Boolean> _isExternalProposal;
        private Nullable<Boolean> _isCounterProposal;
        private String _notes;
        private Nullable<SubmissionTypeDataContract> _submissionType;
        /// <summary>
        /// Sender and destination are required, but the requirement concerns presence, not content.
        /// A null reference is written as a nil element, and that element satisfies the check when
        /// it is read back.
        /// </summary>
        private FenlalioPackageSenderDataContract _from;
        private FenlalioPackageDestinationDataContract _deliverTo;
        private FenlalioReceiptDataContract _receipt;
        private String _bundleGuid;
        private String _buyerPPI;
        private String _supplierPPI;
        private Nullable<MessageOriginSideDataContract> _receiptSide;
        /// <summary>
        /// Nullable, so an unknown submission time stays null instead of turning into
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _submissionDateTime;
        private String _providerName;
        private Int64 _id;

        /// <summary>
        /// Marked NonSerialized so that [Serializable] field-based serialization skips it.
        /// DataContractSerializer fills it only through the IExtensibleDataObject property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion ATTRIBUTES AND REFERENCES


        #region PROPERTIES

        /// <summary>
        /// Required string: the element must be present when read, but it may be nil. An unset name
        /// is sent as nil and is accepted on the other side.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String PackageName
        {
            get { return this._packageName; }
            set { this._packageName = value; }
        }
        [DataMember(IsRequired = true)]
        public String PackageDescription
        {
            get { return this._packageDescription; }
            set { this._packageDescription = value; }
        }
        [DataMember(IsRequired = true)]
        public String PackageReference
        {
            get { return this._packageReference; }
            set { this._packageReference = value; }
        }
        [DataMember(IsRequired = true)]
        public FenlalioPackagePurposeDataContract PackagePurpose
        {
            get { return this._packagePurpose; }
            set { this._packagePurpose = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<Int32> PackageVersion
        {
            get { return this._packageVersion; }
            set { this._packageVersion = value; }
        }
        [DataMember(IsRequired = false)]
        public String RequestReference
        {
            get { return this._requestReference; }
            set { this._requestReference = value; }
        }
        [DataMember(IsRequired = false)]
        public String DocumentReference
        {
            get { return this._documentReference; }
            set { this._documentReference = value; }
        }
        [DataMember(IsRequired = false)]
        public String DocumentDescription
        {
            get { return this._documentDescription; }
            set { this._documentDescription = value; }
        }
        [DataMember(IsRequired = true)]
        public Boolean RequestReceipt
        {
            get { return this._requestReceipt; }
            set { this._requestReceipt = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<Int32> ArrivalOrderNumber
        {
            get { return this._arrivalOrderNumber; }
            set { this._arrivalOrderNumber = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<FenlalioPackageStateDataContract> PackageState
        {
            get { return this._packageState; }
            set { this._packageState = value; }
        }
        [DataMember(IsRequired = false)]
        public String Observations
        {
            get { return this._observations; }
            set { this._observations = value; }
        }
        [DataMember(IsRequired = false)]
        public String CreatedReplyAnalysisCode
        {
            get { return this._createdReplyAnalysisCode; }
            set { this._createdReplyAnalysisCode = value; }
        }
        [DataMember(IsRequired = false)]
        public String RideUniqueIdentifier
        {
            get { return this._rideUniqueIdentifier; }
            set { this._rideUniqueIdentifier = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<Boolean> LatePackage
        {
            get { return this._latePackage; }
            set { this._latePackage = value; }
        }
        [DataMember(IsRequired = false)]
        public String LotsRepliedTo
        {
            get { return this._lotsRepliedTo; }
            set { this._lotsRepliedTo = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<ReplyTypeDataContract> ReplyType
        {
            get { return this._replyType; }
            set { this._replyType = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<Boolean> IsExternalProposal
        {
            get { return this._isExternalProposal; }
            set { this._isExternalProposal = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<Boolean> IsCounterProposal
        {
            get { return this._isCounterProposal; }
            set { this._isCounterProposal = value; }
        }
        [DataMember(IsRequired = false)]
        public String Notes
        {
            get { return this._notes; }
            set { this._notes = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<SubmissionTypeDataContract> SubmissionType
        {
            get { return this._submissionType; }
            set { this._submissionType = value; }
        }
        [DataMember(IsRequired = true)]
        public FenlalioPackageSenderDataContract From
        {
            get { return this._from; }
            set { this._from = value; }
        }
        [DataMember(IsRequired = true)]
        public FenlalioPackageDestinationDataContract DeliverTo
        {
            get { return this._deliverTo; }
            set { this._deliverTo = value; }
        }
        [DataMember(IsRequired = false)]
        public FenlalioReceiptDataContract Receipt
        {
            get { return this._receipt; }
            set { this._receipt = value; }
        }
        [DataMember(IsRequired = false)]
        public String BundleGuid
        {
            get { return this._bundleGuid; }
            set { this._bundleGuid = value; }
        }
        [DataMember(IsRequired = false)]
        public String BuyerPPI
        {
            get { return this._buyerPPI; }
            set { this._buyerPPI = value; }
        }
        [DataMember(IsRequired = false)]
        public String SupplierPPI
        {
            get { return this._supplierPPI; }
            set { this._supplierPPI = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<MessageOriginSideDataContract> ReceiptSide
        {
            get { return this._receiptSide; }
            set { this._receiptSide = value; }
        }
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> SubmissionDateTime
        {
            get { return this._submissionDateTime; }
            set { this._submissionDateTime = value; }
        }
        [DataMember(IsRequired = false)]
        public String ProviderName
        {
            get { return this._providerName; }
            set { this._providerName = value; }
        }
        /// <summary>
        /// Id is a required Int64 with no null state. If it is never assigned, 0 is written,
        /// because default values are emitted unless EmitDefaultValue is turned off.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Int64 Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        #endregion PROPERTIES


        #region PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA

        #endregion PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA


        #region IExtensibleDataObject Members

        /// <summary>
        /// The serializer assigns unknown elements here while reading and writes them out again
        /// while writing. Setting this to null discards them from the next output.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion

        #region CONSTRUCTORS AND FINALIZERS

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

  
    }
}
