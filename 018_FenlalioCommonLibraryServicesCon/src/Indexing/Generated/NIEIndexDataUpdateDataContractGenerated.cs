/*
 * Defines the wire shape of an index-data update as a WCF data contract. It has twenty public
 * properties, and each one reads or writes its own private field with no validation, copying or
 * defaulting, so a value comes back exactly as a caller or the serializer set it. The
 * DataContractSerializer writes and reads these members in ordinal name order, after any inherited
 * members. It rejects an incoming message that lacks any of the nine members marked required.
 * Elements it cannot match are kept in ExtensionData so they can be passed on unchanged.
 * NIEIndexDataUpdateDataContract derives from this class and supplies the published contract name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Indexing")]
    [System.SerializableAttribute()]
    public partial class NIEIndexDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Required on the wire, but as a string it may still be null: a null value is written as a
        /// nil element and read back as null rather than rejected.
        /// </summary>
        private string _uniqueId;
        
        /// <summary>
        /// NIEId and Id are two independent required longs, and nothing here ties one to the other.
        /// A missing element fails deserialization instead of quietly yielding 0.
        /// </summary>
        private long _nIEId;
        
        private string _nIEClassName;
        
        private string _reference;
        
        private string _description;
        
        /// <summary>
        /// Nullable, so an absent CreationDate element leaves the property null and can be told
        /// apart from any real date.
        /// </summary>
        private System.Nullable<System.DateTime> _creationDate;
        
        private string _type;
        
        private string _package;
        
        private string _state;
        
        private string _companyCode;
        
        /// <summary>
        /// Data is required, unlike most of the text members around it. Reference, Description,
        /// Type, Package, State, CompanyCode, Scope, Markets and ExternalFiles may all be missing
        /// from a message and then read as null.
        /// </summary>
        private string _data;
        
        private string _scope;
        
        private string _markets;
        
        private string _externalFiles;
        
        private string _systemId;
        
        private string _responsibleUserCode;
        
        private string _responsibleUserName;
        
        /// <summary>
        /// Optional nested contract: when its element is missing the property stays null, so a
        /// reader must check it before using its members.
        /// </summary>
        private NIEIndexDataAdditionalIndexInfoDataContract _additionalIndexInfo;
        
        private long _id;
        
        /// <summary>
        /// VersionNumber is a required int, so 0 is written out and must be present on read; 0
        /// therefore cannot serve as "not supplied".
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Marked NonSerialized, so serialization driven by the Serializable attribute skips it.
        /// Only the data contract path carries unknown elements through this field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No member sets an Order, so the serializer sorts by ordinal name: AdditionalIndexInfo,
        /// CompanyCode, CreationDate, Data, Description, ExternalFiles, Id, Markets, NIEClassName,
        /// NIEId, and so on to UniqueId and VersionNumber. A renamed property becomes a different
        /// element to existing clients.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueId {
            get {
                return this._uniqueId;
            }
            set {
                this._uniqueId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long NIEId {
            get {
                return this._nIEId;
            }
            set {
                this._nIEId = value;
            }
        }
        
        /// <summary>
        /// Required string. Under ordinal sorting "NIEClassName" precedes "NIEId" because 'C' sorts
        /// before 'I'.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NIEClassName {
            get {
                return this._nIEClassName;
            }
            set {
                this._nIEClassName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Optional, so a null value may be omitted by the sender and is restored as null on the
        /// receiving side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this._creationDate;
            }
            set {
                this._creationDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Package {
            get {
                return this._package;
            }
            set {
                this._package = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Data {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Markets {
            get {
                return this._markets;
            }
            set {
                this._markets = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExternalFiles {
            get {
                return this._externalFiles;
            }
            set {
                this._externalFiles = value;
            }
        }
        
        /// <summary>
        /// SystemId, ResponsibleUserCode and ResponsibleUserName are all required. A message
        /// missing any one of the three is refused as a whole, even if every other member is
        /// present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemId {
            get {
                return this._systemId;
            }
            set {
                this._systemId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserCode {
            get {
                return this._responsibleUserCode;
            }
            set {
                this._responsibleUserCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserName {
            get {
                return this._responsibleUserName;
            }
            set {
                this._responsibleUserName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public NIEIndexDataAdditionalIndexInfoDataContract AdditionalIndexInfo {
            get {
                return this._additionalIndexInfo;
            }
            set {
                this._additionalIndexInfo = value;
            }
        }
        
        /// <summary>
        /// Id sorts between ExternalFiles and Markets on the wire, because the order comes from the
        /// name and not from where the property is declared.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// ExtensionData has no DataMember attribute, so it is never written as its own element.
        /// During a read the serializer fills it with elements it could not match, and it writes
        /// them out again on the next write.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
