/*
 * Describes a folder owner to create: CreatedByUserCode and OwnerCode strings, an OwnerType
 * contract, an Id and a FolderIdId, all required and stored in plain fields. Serialized order is
 * alphabetical: CreatedByUserCode, FolderIdId, Id, OwnerCode, OwnerType. ExtensionData keeps
 * unrecognised elements across a read-then-write.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _createdByUserCode;
        private string _ownerCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract _ownerType;
        private long _id;
        /// <summary>
        /// Unlike in the folder argument contracts, FolderIdId here is a plain long, so it cannot
        /// be null and defaults to 0 when unset.
        /// </summary>
        private long _folderIdId;
        
        /// <summary>
        /// NonSerialized leaves it out of Serializable-attribute output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CreatedByUserCode {
            get {
                return _createdByUserCode;
            }
            set {
                _createdByUserCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OwnerCode {
            get {
                return _ownerCode;
            }
            set {
                _ownerCode = value;
            }
        }

        /// <summary>
        /// OwnerType is a nested OwnerTypeDataContract; being required means its element must
        /// appear, though it may be nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract OwnerType {
            get {
                return _ownerType;
            }
            set {
                _ownerType = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// FolderIdId is required and non-nullable: a message without this element fails to
        /// deserialize, while an unset value is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long FolderIdId {
            get {
                return _folderIdId;
            }
            set {
                _folderIdId = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
