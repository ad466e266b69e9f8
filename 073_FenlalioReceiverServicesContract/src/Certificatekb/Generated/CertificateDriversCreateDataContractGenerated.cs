/*
 * Defines the create contract for a certificate driver record in the Certificatekb namespace,
 * published as CertificateDriversCreate through an empty subclass. It also defines a list contract
 * that passes this create type and an update type as the two type arguments of
 * CUDListDataContract. The properties are plain pass-throughs; the serializer enforces required
 * elements on read and keeps unknown ones in ExtensionData.
 */
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated 
{
    using System;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace="http://schemas.example/receiver/Certificatekb")]

    [System.SerializableAttribute()]
    public class CertificateDriversCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [DataMemberAttribute(IsRequired=false)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Name, Driver, OperatingSystem, ManualPassword and Id are required, so a create message
        /// missing any of them fails to deserialize. Code is the only string here that may be
        /// omitted.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string Driver
        {
            get
            {
                return this._driver;
            }
            set
            {
                this._driver = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public OperatingSystemDataContract OperatingSystem
        {
            get
            {
                return this._operatingSystem;
            }
            set
            {
                this._operatingSystem = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public bool ManualPassword
        {
            get
            {
                return this._manualPassword;
            }
            set
            {
                this._manualPassword = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Nullable long. When the element is absent the property stays null, which keeps "not
        /// sent" distinct from a value of 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> RecognizedCertificateDriversId
        {
            get
            {
                return this._recognizedCertificateDriversId;
            }
            set
            {
                this._recognizedCertificateDriversId = value;
            }
        }
        
        private string _code;
        
        private string _name;
        
        private string _driver;
        
        private OperatingSystemDataContract _operatingSystem;

        private bool _manualPassword;

        private long _id;
        
        private System.Nullable<long> _recognizedCertificateDriversId;

        /// <summary>
        /// [NonSerialized] leaves the unknown-element store out of the runtime serialization that
        /// [Serializable] enables.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Filled by the DataContractSerializer with unrecognized elements on read and written back
        /// on the next write.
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


namespace Fenlalio.Receiver.Services.Contracts.Certificatekb 
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Adds no members. Its Name makes CertificateDriversCreate the XML contract name.
    /// </summary>
    [DataContractAttribute(Name="CertificateDriversCreate", Namespace="http://schemas.example/receiver/Certificatekb")]
    [System.SerializableAttribute()]
    public class CertificateDriversCreateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.CertificateDriversCreateDataContractGenerated
    {
    }
}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb 
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Has no members of its own. Everything comes from CUDListDataContract, closed over the create
    /// contract above and CertificateDriversUpdateDataContract.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.example/receiver/Certificatekb")]

    [System.SerializableAttribute()]
    public class CertificateDriversCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateDriversCreateDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateDriversUpdateDataContract>
    {
    
    }
}
