/*
 * Describes the wire shape of a stored recipient company, published as FenlalioReceiptRecipient
 * through the derived FenlalioReceiptRecipientDataContract. Its five members and their IsRequired
 * flags match the recipient create contract exactly, but the classes share no base beyond
 * EntityDataContract, so converting between them means copying each property.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    /// <summary>
    /// There are no comments for FenlalioReceiptRecipientDataContractGenerated in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/commonlibrary/Vortalreceiver")]
    [System.SerializableAttribute()]
    public class FenlalioReceiptRecipientDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _companyName;
        private string _companyCode;
        private string _companyVAT;
        private long _id;
        private System.Nullable<long> _fenlalioReceiptReceiptRecipientsId;
        /// <summary>
        /// A required CompanyName is satisfied by a nil or empty element, because only presence is
        /// checked. CompanyCode and CompanyVAT may be missing entirely and then stay null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyVAT
        {
            get
            {
                return this._companyVAT;
            }
            set
            {
                this._companyVAT = value;
            }
        }
        /// <summary>
        /// Id has no Nullable wrapper, so an unset recipient is written with Id 0.
        /// FenlalioReceiptReceiptRecipientsId below can instead be left null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FenlalioReceiptReceiptRecipientsId
        {
            get
            {
                return this._fenlalioReceiptReceiptRecipientsId;
            }
            set
            {
                this._fenlalioReceiptReceiptRecipientsId = value;
            }
        }
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Implements IExtensibleDataObject. Elements this class does not declare are stored here
        /// on read and written back out when the same instance is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
