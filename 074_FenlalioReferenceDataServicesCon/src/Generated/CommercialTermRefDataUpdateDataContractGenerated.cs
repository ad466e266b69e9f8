#pragma warning disable 1591

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{

    /// <summary>
    /// Serializable also lets formatter-based serializers handle the type, but
    /// DataContractSerializer honors only DataMember-marked members because DataContract is
    /// present. With no Name given, the contract name defaults to the class name, and the derived
    /// class replaces it.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.provider.example/referencedata/Core")]
    public class CommercialTermRefDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps extension data out of formatter-based serialization. It is not a
        /// DataMember either, so DataContractSerializer fills it only through the
        /// IExtensibleDataObject path.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional string: a missing element leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Class
        {
            get
            {
                return _class;
            }
            set
            {
                _class = value;
            }
        }
        private string _class;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
            }
        }
        private string _detail;

        /// <summary>
        /// A nullable bool separates three states: true, false, and null when the element is absent
        /// or nil. The same holds for each flag that follows, down to EntryDutiesAndTaxes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> LoadToTruck
        {
            get
            {
                return _loadToTruck;
            }
            set
            {
                _loadToTruck = value;
            }
        }
        private System.Nullable<bool> _loadToTruck;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ExportDutyPayment
        {
            get
            {
                return _exportDutyPayment;
            }
            set
            {
                _exportDutyPayment = value;
            }
        }
        private System.Nullable<bool> _exportDutyPayment;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> TransportToExporterPort
        {
            get
            {
                return _transportToExporterPort;
            }
            set
            {
                _transportToExporterPort = value;
            }
        }
        private System.Nullable<bool> _transportToExporterPort;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> UnloadTruckAtPortOfOrigin
        {
            get
            {
                return _unloadTruckAtPortOfOrigin;
            }
            set
            {
                _unloadTruckAtPortOfOrigin = value;
            }
        }
        private System.Nullable<bool> _unloadTruckAtPortOfOrigin;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> LandingChargesAtPortOfOrigin
        {
            get
            {
                return _landingChargesAtPortOfOrigin;
            }
            set
            {
                _landingChargesAtPortOfOrigin = value;
            }
        }
        private System.Nullable<bool> _landingChargesAtPortOfOrigin;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> TransportToImporterPort
        {
            get
            {
                return _transportToImporterPort;
            }
            set
            {
                _transportToImporterPort = value;
            }
        }
        private System.Nullable<bool> _transportToImporterPort;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> LandingChargesAtImporterPort
        {
            get
            {
                return _landingChargesAtImporterPort;
            }
            set
            {
                _landingChargesAtImporterPort = value;
            }
        }
        private System.Nullable<bool> _landingChargesAtImporterPort;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> UnloadToTruckFromImporterPort
        {
            get
            {
                return _unloadToTruckFromImporterPort;
            }
            set
            {
                _unloadToTruckFromImporterPort = value;
            }
        }
        private System.Nullable<bool> _unloadToTruckFromImporterPort;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> TransportToDestination
        {
            get
            {
                return _transportToDestination;
            }
            set
            {
                _transportToDestination = value;
            }
        }
        private System.Nullable<bool> _transportToDestination;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> Insurance
        {
            get
            {
                return _insurance;
            }
            set
            {
                _insurance = value;
            }
        }
        private System.Nullable<bool> _insurance;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> EntryCustomsClearance
        {
            get
            {
                return _entryCustomsClearance;
            }
            set
            {
                _entryCustomsClearance = value;
            }
        }
        private System.Nullable<bool> _entryCustomsClearance;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> EntryDutiesAndTaxes
        {
            get
            {
                return _entryDutiesAndTaxes;
            }
            set
            {
                _entryDutiesAndTaxes = value;
            }
        }
        private System.Nullable<bool> _entryDutiesAndTaxes;

        /// <summary>
        /// Optional multi-language collection that stays null when absent, so readers need a null
        /// check before enumerating it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description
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
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;

        /// <summary>
        /// Required: deserializing input that lacks a Code element throws a SerializationException.
        /// A null value is still written out as a nil element, because EmitDefaultValue keeps its
        /// default of true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        private string _code;

        /// <summary>
        /// Required like Code, but held as a plain string, so no version format is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }
        private string _version;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Norm
        {
            get
            {
                return _norm;
            }
            set
            {
                _norm = value;
            }
        }
        private string _norm;

        /// <summary>
        /// Required and non-nullable: a missing element fails deserialization, while a new instance
        /// reads false until it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
            }
        }
        private bool _isActive;

        /// <summary>
        /// Optional, unlike Resources below, which has the same collection type but is required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HtmlCode
        {
            get
            {
                return _htmlCode;
            }
            set
            {
                _htmlCode = value;
            }
        }
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;

        /// <summary>
        /// Required collection: its element must be present in incoming data, though a nil value is
        /// accepted and leaves the property null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Resources
        {
            get
            {
                return _resources;
            }
            set
            {
                _resources = value;
            }
        }
        private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _resources;

        /// <summary>
        /// Required, and stored as free text with no check that it matches an entry in the
        /// multi-language collections.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            set
            {
                _defaultLanguage = value;
            }
        }
        private string _defaultLanguage;

        /// <summary>
        /// IExtensibleDataObject member: the serializer stores elements it does not recognize here
        /// on read and writes them back on output. This lets a newer sender's extra fields survive
        /// a round trip through this type.
        /// </summary>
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

#pragma warning restore 1591
