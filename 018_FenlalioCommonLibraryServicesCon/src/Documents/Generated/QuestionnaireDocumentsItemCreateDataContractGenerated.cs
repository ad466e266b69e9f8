/*
 * Defines a data contract for one questionnaire document item that DataContractSerializer writes
 * under the namespace in its DataContractAttribute. Only properties marked DataMemberAttribute are
 * serialized. Its members match QuestionnaireDocumentsItemDataContractGenerated one for one.
 * QuestionnaireDocumentsItemCUDListDataContract uses the derived
 * QuestionnaireDocumentsItemCreateDataContract as its create type, and that derived class sets the
 * contract name to QuestionnaireDocumentsItemCreate. Because no member sets Order, members are
 * written base-class first and then alphabetically, so reordering properties in this file leaves
 * the XML unchanged while renaming one changes it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.SerializableAttribute()]
    public partial class QuestionnaireDocumentsItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized only affects [Serializable] field serialization. DataContractSerializer
        /// ignores this field because it has no DataMemberAttribute, and reaches it only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Signatures is a SignatureCUDListDataContract, a separate create/update list, and it is
        /// independent of the IsSigned flag.
        /// </summary>
        private SignatureCUDListDataContract _signatures;
        
        private int _businessItemLineId;
        
        private string _question;
        
        private string _reference;
        
        private int _documentId;
        
        private bool _isEncrypted;
        
        private string _name;
        
        private bool _isSigned;
        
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

        /// <summary>
        /// IsRequired=false, so if the element is missing when reading, Signatures stays null. Code
        /// reading it must handle null.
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
        /// IsRequired=true, so deserializing XML that lacks this element throws
        /// SerializationException. As an int it cannot be null, and a sender that never set it
        /// writes 0.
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
        /// Required means the element must be present, not that the string is non-null. A null
        /// Question is written as a nil element and read back as null.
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
        /// DocumentId is an int while Id is a long. Storing a long document id here needs an
        /// explicit cast, and values above 2,147,483,647 do not fit.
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
        /// Required bool, so a missing element fails deserialization, while an unset value is sent
        /// as false.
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
        
        /// <summary>
        /// Optional, so a missing element leaves DivisionIdentifier null.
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
        /// Required long, so an item that never had Id assigned is sent as 0 and is still accepted
        /// on the reading side.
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
    }
}
