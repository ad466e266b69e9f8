/*
 * Defines the data members of one receipt recipient update: company name, code and VAT, the record
 * Id, an optional FenlalioReceiptReceiptRecipientsId and a VersionNumber. This class's contract
 * name is its class name; FenlalioReceiptRecipientUpdateDataContract derives from it and renames
 * the wire contract. No member sets an Order, so the serializer writes EntityDataContract members
 * first and then these in alphabetical order.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services;

    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptRecipientUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private string _companyName;

        private string _companyCode;

        private string _companyVAT;

        private long _id;

        private System.Nullable<long> _fenlalioReceiptReceiptRecipientsId;

        private int _versionNumber;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired only demands that the element be present; an element sent as nil still
        /// deserializes as a null name.
        /// </summary>
        [DataMember(IsRequired = true)]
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
        [DataMember(IsRequired = false)]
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
        [DataMember(IsRequired = false)]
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
        /// A required value member makes a missing element fail deserialization instead of silently
        /// reading as 0; the same holds for VersionNumber.
        /// </summary>
        [DataMember(IsRequired = true)]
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
        /// Optional: a missing element leaves null, which differs from an explicit 0.
        /// </summary>
        [DataMember(IsRequired = false)]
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
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Holds elements this contract doesn't know, so they survive a read and re-write; the
        /// NonSerialized field keeps it out of binary serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
