/*
 * Holds one receipt attachment as sent for creation: type, identifying references, name,
 * description, VAT text, item id and date, signing and encryption flags, submission type, a nested
 * signature list and a link id. Each property reads or writes its private field with no checks.
 * IsSigned, IsEncrypted and Id are the only required members; every other member may be absent and
 * then stays null. It matches the read contract member for member and lacks the VersionNumber that
 * the update contract adds.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.procurement.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptAttachmentCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Wrapping in Nullable makes AttachmentTypeDataContract a value type; null means no
        /// attachment type was sent.
        /// </summary>
        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.AttachmentTypeDataContract> _attachmentType;

        private string _itemUniqueIdentifier;

        private string _itemReference;

        private string _name;

        private string _description;

        /// <summary>
        /// VAT is kept as text, so no numeric parsing or rounding happens in this contract.
        /// </summary>
        private string _vAT;

        private global::System.Nullable<long> _itemId;

        private global::System.Nullable<System.DateTime> _itemDate;

        /// <summary>
        /// _isSigned and _isEncrypted are plain bools and start as false on a new instance.
        /// </summary>
        private bool _isSigned;

        private bool _isEncrypted;

        private global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;

        private Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureCUDListDataContract _signatures;

        /// <summary>
        /// Plain long, so an unset Id is 0 rather than null, unlike the Nullable link id below it.
        /// </summary>
        private long _id;

        private global::System.Nullable<long> _fenlalioReceiptAttachmentsId;

        /// <summary>
        /// NonSerialized keeps extension data out of [Serializable] runtime serialization; the data
        /// contract serializer uses the ExtensionData property.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.AttachmentTypeDataContract> AttachmentType {
            get {
                return this._attachmentType;
            }
            set {
                this._attachmentType = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ItemUniqueIdentifier {
            get {
                return this._itemUniqueIdentifier;
            }
            set {
                this._itemUniqueIdentifier = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ItemReference {
            get {
                return this._itemReference;
            }
            set {
                this._itemReference = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string VAT {
            get {
                return this._vAT;
            }
            set {
                this._vAT = value;
            }
        }

        /// <summary>
        /// Optional; null when absent, and any value sent must fit a long or deserialization fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<long> ItemId {
            get {
                return this._itemId;
            }
            set {
                this._itemId = value;
            }
        }

        /// <summary>
        /// Optional date; null when absent instead of DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<System.DateTime> ItemDate {
            get {
                return this._itemDate;
            }
            set {
                this._itemDate = value;
            }
        }

        /// <summary>
        /// Required because a missing bool would otherwise read as false; a message without this
        /// element now fails to deserialize.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsSigned {
            get {
                return this._isSigned;
            }
            set {
                this._isSigned = value;
            }
        }

        /// <summary>
        /// Required on the same terms as IsSigned; an instance that never set it sends false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsEncrypted {
            get {
                return this._isEncrypted;
            }
            set {
                this._isEncrypted = value;
            }
        }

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
        /// Optional nested signature list; null when the attachment carries none.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureCUDListDataContract Signatures {
            get {
                return this._signatures;
            }
            set {
                this._signatures = value;
            }
        }

        /// <summary>
        /// Required; a create message that never set it sends 0.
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
        /// Optional link id; null when absent, so it can be told apart from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public global::System.Nullable<long> FenlalioReceiptAttachmentsId {
            get {
                return this._fenlalioReceiptAttachmentsId;
            }
            set {
                this._fenlalioReceiptAttachmentsId = value;
            }
        }
        /// <summary>
        /// Contains extension data
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData { 
            // Returns what the serializer stored for undeclared elements on read; on write those
            // elements are emitted again, so they survive a round trip.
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
