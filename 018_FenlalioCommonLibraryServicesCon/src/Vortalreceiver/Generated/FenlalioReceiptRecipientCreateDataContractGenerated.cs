/*
 * Describes the wire shape of one recipient company in a receipt create message: company name,
 * code and VAT, an Id, and an optional Nullable long. Each is a plain get/set pair with no
 * validation. FenlalioReceiptRecipientCreateDataContract derives from this class under the
 * contract name FenlalioReceiptRecipientCreate. It is the create type of
 * FenlalioReceiptRecipientCUDListDataContract, which the receipt contracts expose as
 * ReceiptRecipients.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    /// <summary>
    /// There are no comments for FenlalioReceiptRecipientCreateDataContractGenerated in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/commonlibrary/Vortalreceiver")]
    [System.SerializableAttribute()]
    public class FenlalioReceiptRecipientCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _companyName;
        private string _companyCode;
        private string _companyVAT;
        private long _id;
        private System.Nullable<long> _fenlalioReceiptReceiptRecipientsId;
        /// <summary>
        /// Only CompanyName and Id are required. With no Order set, the members are written and
        /// expected in the order CompanyCode, CompanyName, CompanyVAT,
        /// FenlalioReceiptReceiptRecipientsId, Id.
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
        /// <summary>
        /// This long is Nullable, so null can mark an absent value. Id, by contrast, is written as
        /// 0 when unset and still passes its required check.
        /// </summary>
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
        /// <summary>
        /// [NonSerialized] keeps the extension data out of formatter-based serialization under
        /// [Serializable]. Unrecognised elements survive only a DataContractSerializer round trip.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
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
