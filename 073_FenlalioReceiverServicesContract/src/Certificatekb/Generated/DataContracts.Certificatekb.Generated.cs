/*
 * Defines the certificate data contracts that the Certificatekb service operations send and
 * receive over WCF. Each entity has two classes: a base class that holds the fields and data
 * members, and an empty subclass that only sets the short contract name callers see on the wire.
 * Create, plain and Update variants share the same fields, and only the Update variants add a
 * required VersionNumber. Every class uses the same XML namespace and keeps unknown elements
 * through IExtensibleDataObject, so data can pass through a newer or older peer without loss.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Holds the member set for the CertificateDrivers contract. With no Order given, the
    /// DataContractSerializer writes members declared by the base type first, then these in
    /// alphabetical order: Code, Driver, Id, ManualPassword, Name, OperatingSystem,
    /// RecognizedCertificateDriversId. Renaming a property changes both its element name and its
    /// position.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateDriversDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stores elements the serializer read but could not match to a data member, so they are
        /// written back out on the next serialization. NonSerialized keeps this field out of the
        /// field-based [Serializable] path, so a copy made that way drops the unknown elements.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        private string _name;
        
        private string _driver;
        
        private OperatingSystemDataContract _operatingSystem;
        
        private bool _manualPassword;
        
        private long _id;
        
        private System.Nullable<long> _recognizedCertificateDriversId;
        
        /// <summary>
        /// Optional on the wire: if the element is missing when reading, Code stays null and the
        /// read still succeeds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Required: if the Name element is missing, deserialization throws instead of leaving the
        /// property null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Driver {
            get {
                return this._driver;
            }
            set {
                this._driver = value;
            }
        }
        
        /// <summary>
        /// The nested contract is serialized in place under this element, and its own members
        /// follow that type's rules.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OperatingSystemDataContract OperatingSystem {
            get {
                return this._operatingSystem;
            }
            set {
                this._operatingSystem = value;
            }
        }
        
        /// <summary>
        /// Because bool is a value type, an unset flag is still written, as false, so a required
        /// check on the receiving side never fails just because the sender did not set it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ManualPassword {
            get {
                return this._manualPassword;
            }
            set {
                this._manualPassword = value;
            }
        }
        
        /// <summary>
        /// Required and a value type, so an object whose Id was never assigned is sent with Id 0,
        /// not without the element.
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
        
        /// <summary>
        /// Nullable and optional, so a missing element and an explicit nil both read back as null,
        /// which differs from the value 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> RecognizedCertificateDriversId {
            get {
                return this._recognizedCertificateDriversId;
            }
            set {
                this._recognizedCertificateDriversId = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject and has no DataMember, so the serializer fills and
        /// reads it itself rather than treating it as an element.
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
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Sets the contract name to CertificateDrivers. Without Name, the wire name would come from
    /// the class name. The subclass adds no members, so all fields come from the base class and sit
    /// in the same namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateDrivers", Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateDriversDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateDriversDataContractGenerated {
        
    }
}
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Same members as the CertificateDrivers contract plus VersionNumber. Because the contract
    /// name differs, the serializer treats the two as separate types and will not read one as the
    /// other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateDriversUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        private string _name;
        
        private string _driver;
        
        private OperatingSystemDataContract _operatingSystem;
        
        private bool _manualPassword;
        
        private long _id;
        
        private System.Nullable<long> _recognizedCertificateDriversId;
        
        /// <summary>
        /// Value-type field, so it starts at 0 until a caller or the serializer sets it.
        /// </summary>
        private int _versionNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Driver {
            get {
                return this._driver;
            }
            set {
                this._driver = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OperatingSystemDataContract OperatingSystem {
            get {
                return this._operatingSystem;
            }
            set {
                this._operatingSystem = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ManualPassword {
            get {
                return this._manualPassword;
            }
            set {
                this._manualPassword = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> RecognizedCertificateDriversId {
            get {
                return this._recognizedCertificateDriversId;
            }
            set {
                this._recognizedCertificateDriversId = value;
            }
        }
        
        /// <summary>
        /// Required and sorted last (V comes after R). An update built without setting it is sent
        /// with VersionNumber 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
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
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Gives the update contract the wire name CertificateDriversUpdate and adds nothing to the
    /// base members.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateDriversUpdate", Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateDriversUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateDriversUpdateDataContractGenerated {
        
    }
}
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Members are written as Code, Id, Issuer, ParentIssuerList, Subject after any base-type
    /// members. The field set matches CertificateInfoDataContractGenerated, but the contract name
    /// keeps the two apart on the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        private string _subject;
        
        private string _issuer;
        
        /// <summary>
        /// Holds the list as a CustomListDataContract of strings rather than a plain array, so its
        /// XML shape follows that type's own contract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _parentIssuerList;
        
        private long _id;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this._issuer;
            }
            set {
                this._issuer = value;
            }
        }
        
        /// <summary>
        /// Required: a missing element fails deserialization, while a null list is still written as
        /// a nil element, because EmitDefaultValue keeps its default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ParentIssuerList {
            get {
                return this._parentIssuerList;
            }
            set {
                this._parentIssuerList = value;
            }
        }
        
        /// <summary>
        /// Even on a create contract, Id is required and is sent as 0 when it was never set, so the
        /// receiver always gets a value.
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
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Sets the wire name CertificateInfoCreate. This is the create type used by the CUD list
    /// declared next.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateInfoCreate", Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoCreateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateInfoCreateDataContractGenerated {
        
    }
    
    /// <summary>
    /// Pairs CertificateInfoCreateDataContract and CertificateInfoUpdateDataContract in one
    /// CUDListDataContract. Its wire name comes from the class name because Name is not set.
    /// Changing either type argument changes which contract the list carries.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<CertificateInfoCreateDataContract, CertificateInfoUpdateDataContract> {
        
    }
}
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Carries the same five members as the create variant, with Code optional and the others
    /// required. Only the contract name differs.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        private string _subject;
        
        private string _issuer;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _parentIssuerList;
        
        private long _id;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this._issuer;
            }
            set {
                this._issuer = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ParentIssuerList {
            get {
                return this._parentIssuerList;
            }
            set {
                this._parentIssuerList = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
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
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Maps to the wire name CertificateInfo. Like the other subclasses, it exists only to set that
    /// name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateInfo", Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateInfoDataContractGenerated {
        
    }
}
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Adds VersionNumber to the CertificateInfo member set. It is the update type in
    /// CertificateInfoCUDListDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        private string _subject;
        
        private string _issuer;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _parentIssuerList;
        
        private long _id;
        
        private int _versionNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this._issuer;
            }
            set {
                this._issuer = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ParentIssuerList {
            get {
                return this._parentIssuerList;
            }
            set {
                this._parentIssuerList = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Required int, written last alphabetically. If unset, it is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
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
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    
    
    /// <summary>
    /// Wire name CertificateInfoUpdate. The CUD list above refers to this subclass, not to the base
    /// class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateInfoUpdate", Namespace="http://www.schemas.example/vortalreceiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateInfoUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateInfoUpdateDataContractGenerated {
        
    }
}
