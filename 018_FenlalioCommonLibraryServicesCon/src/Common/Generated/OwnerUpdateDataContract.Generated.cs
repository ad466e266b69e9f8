/*
 * Holds the data for updating an owner: the same code, owner type, optional description, id and
 * five nullable references as the owner contract, plus a required integer VersionNumber.
 * VersionNumber is the only member the two contracts do not share. All properties are unchecked
 * get/set pairs over private fields, and the DataContractSerializer fails on input that lacks any
 * member marked IsRequired=true.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class OwnerUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _code;
        
        private string _ownerType;
        
        private string _description;
        
        private long _id;
        
        /// <summary>
        /// With IsRequired=false, an absent element for any of these references yields null, which
        /// the class keeps as no link.
        /// </summary>
        private System.Nullable<long> _homePageAlertOwnersId;
        
        private System.Nullable<long> _alertGroupOwnersId;
        
        private System.Nullable<long> _documentOwnersId;
        
        private System.Nullable<long> _fenlalioReceiptReceiptOwnersId;
        
        private System.Nullable<long> _fenlalioPackagePackageOwnersId;
        
        /// <summary>
        /// Backs VersionNumber; as an int it starts at 0 on a new instance.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Skipped by formatter-based serialization because of [NonSerialized]; only ExtensionData
        /// exposes it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With no Order on any member, the serializer writes this class's elements alphabetically
        /// rather than in declaration order: AlertGroupOwnersId, Code, Description,
        /// DocumentOwnersId and so on, ending with Id, OwnerType and then VersionNumber.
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
        
        /// <summary>
        /// Optional, unlike Code and OwnerType: a missing element leaves it null.
        /// </summary>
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
        /// Required, so an update whose input omits VersionNumber is rejected at deserialization
        /// instead of arriving as 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store: unknown incoming elements are kept here and written back on
        /// output, preserving them across a round trip.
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
