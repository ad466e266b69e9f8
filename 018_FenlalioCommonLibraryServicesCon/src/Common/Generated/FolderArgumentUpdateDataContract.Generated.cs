/*
 * Carries an update to a folder argument: the create contract's Name, Value, Id and optional
 * FolderIdId, plus a required VersionNumber, each stored in a plain field with no validation.
 * Serialized order is alphabetical: FolderIdId, Id, Name, Value, VersionNumber. ExtensionData
 * holds elements this class does not know, so they survive a read-then-write.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderArgumentUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _name;
        private string _value;
        private long _id;
        private System.Nullable<long> _folderIdId;
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized excludes it from output made through the Serializable attribute.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value {
            get {
                return _value;
            }
            set {
                _value = value;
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
        /// An element absent on the wire means null here, not 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FolderIdId {
            get {
                return _folderIdId;
            }
            set {
                _folderIdId = value;
            }
        }

        /// <summary>
        /// VersionNumber is what separates this contract from the create one. It is required, so an
        /// update message lacking it fails to deserialize, and an unset value travels as 0.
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
