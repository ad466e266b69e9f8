/*
 * Describes a folder update with the eleven members of FolderCreateDataContractGenerated plus a
 * required VersionNumber, making twelve field-backed properties that store and return values
 * unchanged. Owner, Arguments, FolderType and Query serialize as nested child elements; Arguments,
 * Query and Icon are optional and the rest are required. Wire order is alphabetical: Arguments,
 * FolderCode, FolderType, Icon, Id, Label, Name, Owner, Query, ScreenCode, SentenceCode,
 * VersionNumber. ExtensionData holds anything unrecognised for the next write.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _name;
        private string _label;
        private string _screenCode;
        private string _sentenceCode;
        private string _folderCode;
        /// <summary>
        /// Owner is a full FolderOwnerDataContract, whose own FolderIdId is a required non-nullable
        /// long.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderOwnerDataContract _owner;
        /// <summary>
        /// Arguments is the same FolderArgumentCUDListDataContract used by the create and plain
        /// folder contracts.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract _arguments;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract _folderType;
        private Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.CustomQueryDataContract _query;
        private string _icon;
        private long _id;
        /// <summary>
        /// VersionNumber is the only field not present in the create and plain folder contracts.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized excludes it from Serializable-attribute output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required strings such as Name must be present as elements on read, but their content,
        /// including null or empty, is not checked here.
        /// </summary>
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
        public string Label {
            get {
                return _label;
            }
            set {
                _label = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ScreenCode {
            get {
                return _screenCode;
            }
            set {
                _screenCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SentenceCode {
            get {
                return _sentenceCode;
            }
            set {
                _sentenceCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FolderCode {
            get {
                return _folderCode;
            }
            set {
                _folderCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderOwnerDataContract Owner {
            get {
                return _owner;
            }
            set {
                _owner = value;
            }
        }
        
        /// <summary>
        /// Arguments is optional: a missing element leaves it null, not an empty list, so code
        /// reading it needs a null check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract Arguments {
            get {
                return _arguments;
            }
            set {
                _arguments = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract FolderType {
            get {
                return _folderType;
            }
            set {
                _folderType = value;
            }
        }
        
        /// <summary>
        /// Query is also optional, so it may be null after deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.CustomQueryDataContract Query {
            get {
                return _query;
            }
            set {
                _query = value;
            }
        }
        
        /// <summary>
        /// Icon is the one optional string, and an absent element means null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Icon {
            get {
                return _icon;
            }
            set {
                _icon = value;
            }
        }
        
        /// <summary>
        /// An unset Id is serialized as 0, and nothing here rejects it.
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
        /// VersionNumber is required: an update without it throws SerializationException on read.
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
        
        /// <summary>
        /// The serializer fills it with elements outside this contract and writes them back on
        /// serialization; it is not itself a DataMember.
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
