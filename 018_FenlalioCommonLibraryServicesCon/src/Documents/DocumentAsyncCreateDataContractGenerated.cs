/*
 * Defines the data contract, published as DocumentAsyncCreate, that carries an asynchronous
 * document record to be created. The public class adds only a constructor. Its thirteen data
 * members and its extension-data slot are declared in the base class in the nested Generated
 * namespace, which derives from EntityDataContract. A second class joins this contract and
 * DocumentAsyncUpdateDataContract as the two type arguments of CUDListDataContract, so one list
 * can carry both kinds of item. No property checks or changes a value, so the required flags only
 * decide which elements must be present when a message is read.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The Name argument sets the contract name on the wire to DocumentAsyncCreate, so renaming the
    /// class leaves messages unchanged. Changing Name or Namespace breaks any peer that still
    /// expects the old values.
    /// </summary>
    [DataContractAttribute(Name="DocumentAsyncCreate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class DocumentAsyncCreateDataContract : Generated.DocumentAsyncCreateDataContractGenerated {
        
        /// <summary>
        /// Every field starts at its default: null for strings, references and nullables, false for
        /// ProcessingFinished and 0 for Id.
        /// </summary>
        public DocumentAsyncCreateDataContract() {
        }
    }
    
    /// <summary>
    /// No Name is given, so the contract name is the class name itself. The class closes the
    /// generic list base over the create and update contracts and adds nothing else.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class DocumentAsyncCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<DocumentAsyncCreateDataContract, DocumentAsyncUpdateDataContract> {
        
        public DocumentAsyncCUDListDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAsyncCreateDataContract</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentAsyncCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

        /// <summary>
        /// Each private field backs one public property with the same name minus the underscore.
        /// The property reads and writes the field directly. Within this class the
        /// DataContractSerializer writes the members in alphabetical order, because no Order is
        /// set.
        /// </summary>
        private string _Reference;

        private string _Name;

        private bool _ProcessingFinished;

        private DocumentAsyncTypeDataContract _DocumentType;

        private Nullable<System.DateTime> _GenerateDate;

        private Nullable<System.DateTime> _ExpirationDate;

        private string _OwnerUserCode;

        private string _DocumentUniqueIdentifier;

        private string _OwnerCompanyCode;

        private DocumentDataContract _DocumentGenerated;

        private Nullable<bool> _ToDelete;

        private long _Id;

        private Nullable<long> _MessageAsynchronousDocumentId;

        /// <summary>
        /// [NonSerialized] keeps this field out of serialization under [Serializable]. The
        /// DataContractSerializer reaches the same data through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// With IsRequired=true, reading throws a SerializationException if the Reference element
        /// is missing. A null value still passes, because by default it is written as an explicit
        /// nil element.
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
        
        /// <summary>
        /// A plain bool that is required: it is always written, and an instance that was never set
        /// sends false.
        /// </summary>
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

        /// <summary>
        /// GenerateDate and ExpirationDate are optional and nullable, so a message may leave them
        /// out and they read back as null.
        /// </summary>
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
        /// Nests a whole DocumentDataContract, so that contract's members travel inside this
        /// element. Null is allowed.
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
        
        /// <summary>
        /// Required and non-nullable, so an Id that was never assigned is sent as 0.
        /// </summary>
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
        /// Keeps elements that the serializer read but could not match to a member, and writes them
        /// back when the object is serialized again. A read-modify-write round trip therefore does
        /// not lose them.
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
