/*
 * Defines the data contract for a questionnaire document item in its non-create form. Its
 * DataContractAttribute namespace and its set of serialized members, including which ones are
 * required, are the same as QuestionnaireDocumentsItemCreateDataContractGenerated. The derived
 * QuestionnaireDocumentsItemDataContract sets the contract name QuestionnaireDocumentsItem, which
 * keeps the two types apart in XML. Members without Order are written after the EntityDataContract
 * members in alphabetical order. Any member added to one of the two classes is not added to the
 * other automatically.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public partial class QuestionnaireDocumentsItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Not a data member, so DataContractSerializer fills it only through ExtensionData.
        /// NonSerialized keeps [Serializable]-based formatters from writing it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional list of signature changes. When it is absent from the XML it stays null, and it
        /// is not checked against IsSigned.
        /// </summary>
        private SignatureCUDListDataContract _signatures;
        
        /// <summary>
        /// Required int, so XML without this element throws SerializationException on read. An
        /// unset value is written as 0.
        /// </summary>
        private int _businessItemLineId;
        
        /// <summary>
        /// Required string: the element must appear, but its value may be nil, so Question can
        /// still arrive as null.
        /// </summary>
        private string _question;
        
        private string _reference;
        
        /// <summary>
        /// An int, while the item's own Id is a long. Document ids above 2,147,483,647 cannot be
        /// stored here.
        /// </summary>
        private int _documentId;
        
        /// <summary>
        /// Both flags are required bools. An item built without setting them sends false for each.
        /// </summary>
        private bool _isEncrypted;
        
        private string _name;
        
        private bool _isSigned;
        
        /// <summary>
        /// The only optional string member, so it is null whenever the element is omitted.
        /// </summary>
        private string _divisionIdentifier;
        
        private long _id;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public SignatureCUDListDataContract Signatures {
            get {
                return this._signatures;
            }
            set {
                this._signatures = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BusinessItemLineId {
            get {
                return this._businessItemLineId;
            }
            set {
                this._businessItemLineId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Question {
            get {
                return this._question;
            }
            set {
                this._question = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DocumentId {
            get {
                return this._documentId;
            }
            set {
                this._documentId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsEncrypted {
            get {
                return this._isEncrypted;
            }
            set {
                this._isEncrypted = value;
            }
        }
        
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
        public bool IsSigned {
            get {
                return this._isSigned;
            }
            set {
                this._isSigned = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DivisionIdentifier {
            get {
                return this._divisionIdentifier;
            }
            set {
                this._divisionIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
    }
}
