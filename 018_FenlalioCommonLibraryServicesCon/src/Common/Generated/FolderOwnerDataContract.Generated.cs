/*
 * Models a folder owner with the same five members as the create variant: two code strings, an
 * OwnerType, an Id and a non-nullable FolderIdId. Each property reads or writes one field with no
 * checks. Every member is required, so deserialization fails if any element is missing.
 * ExtensionData keeps elements outside this contract for the next serialization.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _createdByUserCode;
        private string _ownerCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract _ownerType;
        private long _id;
        /// <summary>
        /// FolderIdId is a long rather than a Nullable of long, so an owner always carries some
        /// FolderIdId value, 0 when never set.
        /// </summary>
        private long _folderIdId;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Wire order is alphabetical regardless of declaration order: CreatedByUserCode first,
        /// then FolderIdId, Id, OwnerCode and OwnerType.
        /// </summary>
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
        /// OwnerType is serialized as a child element holding the OwnerTypeDataContract's own
        /// members.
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long FolderIdId {
            get {
                return _folderIdId;
            }
            set {
                _folderIdId = value;
            }
        }
        
        /// <summary>
        /// ExtensionData is not a DataMember itself; the serializer uses it through
        /// IExtensibleDataObject.
        /// </summary>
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
