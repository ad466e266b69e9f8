/*
 * Carries the fields needed to update one questionnaire documents item, serialized by the
 * DataContractSerializer under the namespace given in the attribute. Each field is a private store
 * that is read and written only through its matching property, and no property checks or changes
 * the value it receives. Members marked IsRequired=true must appear as elements when a message is
 * read. Optional members that are absent keep their default, which is null for Signatures and
 * DivisionIdentifier. Incoming elements this type does not declare are kept in ExtensionData
 * through IExtensibleDataObject, so they can be written out again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Data contract for update a questionnaire documents item. Empty fields indicates null values.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public class QuestionnaireDocumentsItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Marked NonSerialized so formatters that act on the [Serializable] attribute skip it. The
        /// data contract serializer fills it when an incoming message holds elements this type does
        /// not declare.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional on the wire, so it stays null when the element is missing, and readers must
        /// check it before walking the list.
        /// </summary>
        private SignatureCUDListDataContract _signatures;
        
        /// <summary>
        /// Required value-type members are still sent when zero: with EmitDefaultValue left at its
        /// default of true, a 0 is written rather than dropped.
        /// </summary>
        private int _businessItemLineId;
        
        private string _question;
        
        private string _reference;
        
        private int _documentId;
        
        private bool _isEncrypted;
        
        private string _name;
        
        private bool _isSigned;
        
        private string _divisionIdentifier;
        
        /// <summary>
        /// Id is a long while DocumentId is an int, so a value above int.MaxValue fits here but not
        /// in DocumentId.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Required, so a message without this element fails to deserialize. This class only stores
        /// the number and does no comparison with it.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// The list of signatures to create, update or delete.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public SignatureCUDListDataContract Signatures {
            get {
                return this._signatures;
            }
            set {
                this._signatures = value;
            }
        }
        
        /// <summary>
        /// Business item line Id associating this question with documents.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BusinessItemLineId {
            get {
                return this._businessItemLineId;
            }
            set {
                this._businessItemLineId = value;
            }
        }
        
        /// <summary>
        /// Required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Question {
            get {
                return this._question;
            }
            set {
                this._question = value;
            }
        }
        
        /// <summary>
        /// Required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        /// <summary>
        /// Id of the document.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocumentId {
            get {
                return this._documentId;
            }
            set {
                this._documentId = value;
            }
        }
        
        /// <summary>
        /// Identifies if the document should be encrypted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsEncrypted {
            get {
                return this._isEncrypted;
            }
            set {
                this._isEncrypted = value;
            }
        }
        
        /// <summary>
        /// The document item name. Used to register the document on the documents management system.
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
        
        /// <summary>
        /// Required like its neighbours, so the element must be present even when the value is
        /// false. Under the default EmitDefaultValue, false is written explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSigned {
            get {
                return this._isSigned;
            }
            set {
                this._isSigned = value;
            }
        }
        
        /// <summary>
        /// Business Unit UI for filters
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DivisionIdentifier {
            get {
                return this._divisionIdentifier;
            }
            set {
                this._divisionIdentifier = value;
            }
        }
        
        /// <summary>
        /// The questionnaire document item id.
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
        
        /// <summary>
        /// The data version number. Use to check for concurrent updates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. The serializer stores unrecognised elements here on
        /// read and emits them again on write, so replacing or clearing this value drops those
        /// elements.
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
