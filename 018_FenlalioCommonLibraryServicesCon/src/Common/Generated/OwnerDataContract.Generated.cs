/*
 * Defines the serializable shape of an owner record: a code, an owner type, an optional
 * description, a numeric id and five optional numeric references to other records. Each value
 * lives in a private field behind a get/set property with no checks, so whatever a caller or the
 * serializer assigns, null included, is kept as is. The DataContractSerializer reads and writes
 * the properties and uses IsRequired to decide which elements incoming data must contain.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Carries both [Serializable] and a data contract in the shared schema namespace, so either
    /// formatter-based or data contract serialization can handle it.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class OwnerDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _code;
        
        private string _ownerType;
        
        private string _description;
        
        private long _id;
        
        /// <summary>
        /// The five reference ids are nullable: null stands for no link, and an absent element
        /// leaves the property null instead of failing.
        /// </summary>
        private System.Nullable<long> _homePageAlertOwnersId;
        
        private System.Nullable<long> _alertGroupOwnersId;
        
        private System.Nullable<long> _documentOwnersId;
        
        private System.Nullable<long> _fenlalioReceiptReceiptOwnersId;
        
        private System.Nullable<long> _fenlalioPackagePackageOwnersId;
        
        /// <summary>
        /// [NonSerialized] keeps formatter-based serialization from copying this store.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes deserialization fail when the Code element is missing; the setter
        /// itself still accepts null.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string OwnerType
        {
            get
            {
                return _ownerType;
            }
            set
            {
                _ownerType = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Non-nullable and required, so incoming data must carry it; a new instance holds 0 until
        /// assigned.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> HomePageAlertOwnersId
        {
            get
            {
                return _homePageAlertOwnersId;
            }
            set
            {
                _homePageAlertOwnersId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> AlertGroupOwnersId
        {
            get
            {
                return _alertGroupOwnersId;
            }
            set
            {
                _alertGroupOwnersId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> DocumentOwnersId
        {
            get
            {
                return _documentOwnersId;
            }
            set
            {
                _documentOwnersId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FenlalioReceiptReceiptOwnersId
        {
            get
            {
                return _fenlalioReceiptReceiptOwnersId;
            }
            set
            {
                _fenlalioReceiptReceiptOwnersId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FenlalioPackagePackageOwnersId
        {
            get
            {
                return _fenlalioPackagePackageOwnersId;
            }
            set
            {
                _fenlalioPackagePackageOwnersId = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject: on read the data contract serializer parks elements it
        /// does not recognise here and writes them back on output, so extra data survives a round
        /// trip.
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
