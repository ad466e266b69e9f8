/*
 * Carries an OutboxItemContent entity as a data contract: a global identifier, an optional company
 * code, a content type, an optional content class name, and the content itself as a string. The
 * empty subclass OutboxItemContentDataContract adds the wire name OutboxItemContent. Setters store
 * values unchecked. Warning 1591 stays off until the class ends.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    /// <summary>
    /// Generated class that represents the data transfer object (DTO) OutboxItemContentDataContractGenerated.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [global::System.SerializableAttribute()]
    public class OutboxItemContentDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        private System.Guid _globalIdentifier;
        private string _companyCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract _contentType;
        private string _contentClassName;
        private string _contentData;

        /// <summary>
        /// Excluded from Serializable formatter serialization; extension data round-trips only
        /// through the data-contract serializer.
        /// </summary>
        [field:global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A Guid is a struct and never null, so a value is always written; Required makes its
        /// element mandatory on read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid GlobalIdentifier {
            get {
                return this._globalIdentifier;
            }
            set {
                this._globalIdentifier = value;
            }
        }
        
        /// <summary>
        /// Optional strings: an absent CompanyCode or ContentClassName element leaves null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Not nullable, unlike InterestScope in the NoticeCompany contracts, so an unset instance
        /// writes the type's default value rather than nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract ContentType {
            get {
                return this._contentType;
            }
            set {
                this._contentType = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentClassName {
            get {
                return this._contentClassName;
            }
            set {
                this._contentClassName = value;
            }
        }
        
        /// <summary>
        /// Only presence is required; the string's format is not checked, so ContentData is stored
        /// exactly as received.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContentData {
            get {
                return this._contentData;
            }
            set {
                this._contentData = value;
            }
        }
        
        /// <summary>
        /// Unknown elements from a read are kept here and written back on write.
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
