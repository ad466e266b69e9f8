/*
 * Carries an update to a folder owner: the five required members of the create variant plus a
 * required VersionNumber, all plain field-backed properties without validation.
 * DataContractSerializer writes them alphabetically as CreatedByUserCode, FolderIdId, Id,
 * OwnerCode, OwnerType, VersionNumber. ExtensionData keeps any elements the serializer does not
 * recognise so they are written back later.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _createdByUserCode;
        private string _ownerCode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract _ownerType;
        private long _id;
        private long _folderIdId;
        /// <summary>
        /// VersionNumber is the one member this contract adds over
        /// FolderOwnerCreateDataContractGenerated.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps it out of binary output made through the Serializable attribute.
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
        /// OwnerType is a nested OwnerTypeDataContract, written as a child element.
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

        /// <summary>
        /// Id is required too, and the class does not compare it with FolderIdId or any other
        /// member.
        /// </summary>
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
        /// FolderIdId is non-nullable and required, so 0 is what arrives if the sender never set
        /// it.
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

        /// <summary>
        /// VersionNumber is required like the rest: a missing element throws SerializationException
        /// on read, and an unset int is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return _versionNumber;
            }
            set {
                _versionNumber = value;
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
