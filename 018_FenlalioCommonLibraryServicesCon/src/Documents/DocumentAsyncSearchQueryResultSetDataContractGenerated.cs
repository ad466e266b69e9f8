/*
 * Describes one row returned by an asynchronous document search.
 * DocumentAsyncSearchResponseMessage carries a CustomListDataContract of these rows as its
 * QueryResult. Compared with the create contract, it drops the owner codes, ToDelete and the
 * nested document. In their place it holds DocumentId and MessageAsynchronousDocument as optional
 * numbers, plus a VersionDate. Its three dates are non-nullable and required, so every row carries
 * a value for each of them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The wire name is DocumentAsyncSearchQueryResultSet, independent of the class name.
    /// </summary>
    [DataContractAttribute(Name="DocumentAsyncSearchQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class DocumentAsyncSearchQueryResultSetDataContract : Generated.DocumentAsyncSearchQueryResultSetDataContractGenerated {
        
        /// <summary>
        /// The three DateTime fields start as DateTime.MinValue, the Id as 0 and the rest as null.
        /// </summary>
        public DocumentAsyncSearchQueryResultSetDataContract() {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAsyncSearchQueryResultSetDataContract</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentAsyncSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject {

        private string _Reference;

        private string _Name;

        private DocumentAsyncTypeDataContract _DocumentType;

        /// <summary>
        /// Optional and nullable in the result, whereas the create and update contracts make it a
        /// required plain bool.
        /// </summary>
        private Nullable<bool> _ProcessingFinished;

        private long _Id;

        private string _DocumentUniqueIdentifier;

        /// <summary>
        /// The row refers to the generated document only by its numeric id, not by a nested
        /// DocumentDataContract.
        /// </summary>
        private Nullable<long> _DocumentId;

        /// <summary>
        /// Named without the Id suffix that the create and update contracts use, so the element
        /// name differs. Code that maps between them has to pair the two names itself.
        /// </summary>
        private Nullable<long> _MessageAsynchronousDocument;

        private System.DateTime _GenerateDate;

        private System.DateTime _ExpirationDate;

        private System.DateTime _VersionDate;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this._Reference;
            }
            set {
                this._Reference = value;
            }
        }
        
        /// <summary>
        /// Name is required in this row but optional in the create, update and plain DocumentAsync
        /// contracts.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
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
        public Nullable<bool> ProcessingFinished {
            get {
                return this._ProcessingFinished;
            }
            set {
                this._ProcessingFinished = value;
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
        
        [DataMemberAttribute(IsRequired=true)]
        public string DocumentUniqueIdentifier {
            get {
                return this._DocumentUniqueIdentifier;
            }
            set {
                this._DocumentUniqueIdentifier = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<long> DocumentId {
            get {
                return this._DocumentId;
            }
            set {
                this._DocumentId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<long> MessageAsynchronousDocument {
            get {
                return this._MessageAsynchronousDocument;
            }
            set {
                this._MessageAsynchronousDocument = value;
            }
        }
        
        /// <summary>
        /// A non-nullable DateTime: there is no null to mark a missing date, and an unassigned row
        /// sends DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime GenerateDate {
            get {
                return this._GenerateDate;
            }
            set {
                this._GenerateDate = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpirationDate {
            get {
                return this._ExpirationDate;
            }
            set {
                this._ExpirationDate = value;
            }
        }
        
        /// <summary>
        /// VersionDate appears only in this contract. Like the other two dates it is required and
        /// non-nullable.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime VersionDate {
            get {
                return this._VersionDate;
            }
            set {
                this._VersionDate = value;
            }
        }
        
        /// <summary>
        /// Keeps elements in a row that match no member and writes them out again on
        /// re-serialization.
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
