/*
 * Defines the contract, published as DocumentAsyncUpdate, for changing an asynchronous document
 * record. Together with DocumentAsyncCreateDataContract it fills the two type arguments of
 * DocumentAsyncCUDListDataContract. It holds the same thirteen members as the create contract plus
 * a required int, VersionNumber. As in the other contracts, each value sits in a private field
 * that its property reads and writes directly. The members and the extension-data slot live in the
 * base class in the Generated namespace.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The wire name DocumentAsyncUpdate sets it apart from the create and plain contracts, whose
    /// members are otherwise the same.
    /// </summary>
    [DataContractAttribute(Name="DocumentAsyncUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class DocumentAsyncUpdateDataContract : Generated.DocumentAsyncUpdateDataContractGenerated {
        
        /// <summary>
        /// All fields start at their defaults, including VersionNumber at 0.
        /// </summary>
        public DocumentAsyncUpdateDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAsyncUpdateDataContract</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentAsyncUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

        /// <summary>
        /// Each field backs the same-named property, with no validation or conversion between them.
        /// </summary>
        private string _Reference;

        private string _Name;

        /// <summary>
        /// A plain bool, so an update always sends a definite true or false.
        /// </summary>
        private bool _ProcessingFinished;

        private DocumentAsyncTypeDataContract _DocumentType;

        private Nullable<System.DateTime> _GenerateDate;

        private Nullable<System.DateTime> _ExpirationDate;

        private string _OwnerUserCode;

        private string _DocumentUniqueIdentifier;

        private string _OwnerCompanyCode;

        private DocumentDataContract _DocumentGenerated;

        /// <summary>
        /// Optional three-state flag. Omitting it reads back as null, which is distinct from false.
        /// </summary>
        private Nullable<bool> _ToDelete;

        /// <summary>
        /// Required long. If never assigned, the update carries Id 0.
        /// </summary>
        private long _Id;

        private Nullable<long> _MessageAsynchronousDocumentId;

        /// <summary>
        /// Present only in the update contract. It is an int, so it is never null.
        /// </summary>
        private int _VersionNumber;

        /// <summary>
        /// [NonSerialized] excludes it from [Serializable] serialization. The data-contract path
        /// reaches it through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required. A missing element fails deserialization, while a nil value is accepted.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this._Reference;
            }
            set {
                this._Reference = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public bool ProcessingFinished {
            get {
                return this._ProcessingFinished;
            }
            set {
                this._ProcessingFinished = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public DocumentAsyncTypeDataContract DocumentType {
            get {
                return this._DocumentType;
            }
            set {
                this._DocumentType = value;
            }
        }

        [DataMemberAttribute(IsRequired=false)]
        public Nullable<System.DateTime> GenerateDate {
            get {
                return this._GenerateDate;
            }
            set {
                this._GenerateDate = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<System.DateTime> ExpirationDate {
            get {
                return this._ExpirationDate;
            }
            set {
                this._ExpirationDate = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string OwnerUserCode {
            get {
                return this._OwnerUserCode;
            }
            set {
                this._OwnerUserCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string DocumentUniqueIdentifier {
            get {
                return this._DocumentUniqueIdentifier;
            }
            set {
                this._DocumentUniqueIdentifier = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string OwnerCompanyCode {
            get {
                return this._OwnerCompanyCode;
            }
            set {
                this._OwnerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Optional nested document contract carried whole inside the update.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public DocumentDataContract DocumentGenerated {
            get {
                return this._DocumentGenerated;
            }
            set {
                this._DocumentGenerated = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<bool> ToDelete {
            get {
                return this._ToDelete;
            }
            set {
                this._ToDelete = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<long> MessageAsynchronousDocumentId {
            get {
                return this._MessageAsynchronousDocumentId;
            }
            set {
                this._MessageAsynchronousDocumentId = value;
            }
        }
        
        /// <summary>
        /// Required on the wire. An instance that was never assigned sends 0, and nothing here
        /// increments or compares the number.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._VersionNumber;
            }
            set {
                this._VersionNumber = value;
            }
        }
        
        /// <summary>
        /// Keeps unmatched incoming elements and writes them back out, so they survive a round
        /// trip.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
