/*
 * Carries one direct-invitation configuration record across a service boundary as a data contract
 * with seven members, each a property over a private field. It holds no logic: the data contract
 * serializer reads and writes the properties, and the DataMember flags decide which elements a
 * payload must contain. Through IExtensibleDataObject, elements the type does not recognise are
 * kept in ExtensionData, so they are written back out when the object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// No Name is given here, so the contract name comes from the class name. No member sets an
    /// Order, so members go on the wire in ordinal alphabetical order, not declaration order:
    /// AccessToContractNotice, CompanyCode, CountryCode, Id, MarketCode, ProcedureProfileName,
    /// RegionCode.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceDirectInvitationConfigurationDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Marked NonSerialized so formatter-based serialization skips it; the data contract
        /// serializer reaches it only through the ExtensionData property.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _companyCode;

        private string _marketCode;

        private string _countryCode;

        private string _regionCode;

        private string _procedureProfileName;

        private bool _accessToContractNotice;

        private long _id;


        /// <summary>
        /// Required, so a payload without a CompanyCode element fails deserialization with a
        /// SerializationException.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string CompanyCode {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }

        /// <summary>
        /// Optional, so a missing element leaves the string null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string MarketCode {
            get { return this._marketCode; }
            set { this._marketCode = value; }
        }

        [DataMember(IsRequired=false)]
        public string CountryCode {
            get { return this._countryCode; }
            set { this._countryCode = value; }
        }

        [DataMember(IsRequired=false)]
        public string RegionCode {
            get { return this._regionCode; }
            set { this._regionCode = value; }
        }

        [DataMember(IsRequired=false)]
        public string ProcedureProfileName {
            get { return this._procedureProfileName; }
            set { this._procedureProfileName = value; }
        }

        /// <summary>
        /// Required even though bool has a default: a missing element throws rather than silently
        /// reading as false.
        /// </summary>
        [DataMember(IsRequired=true)]
        public bool AccessToContractNotice {
            get { return this._accessToContractNotice; }
            set { this._accessToContractNotice = value; }
        }

        [DataMember(IsRequired=true)]
        public long Id {
            get { return this._id; }
            set { this._id = value; }
        }

        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }

}
