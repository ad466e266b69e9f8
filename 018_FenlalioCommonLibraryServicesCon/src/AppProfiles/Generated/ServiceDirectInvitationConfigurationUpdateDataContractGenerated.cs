/*
 * Carries a direct-invitation configuration record for an update as a data contract. It has the
 * same members as the plain configuration contract, plus a required VersionNumber. Each member is
 * a property over a private field. The DataMember flags decide which elements must be present when
 * deserializing. Elements the type does not know are held in ExtensionData through
 * IExtensibleDataObject and are written back on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// With no Order on any member, elements are written alphabetically: AccessToContractNotice,
    /// CompanyCode, CountryCode, Id, MarketCode, ProcedureProfileName, RegionCode, VersionNumber.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceDirectInvitationConfigurationUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Skipped by formatter-based serialization; the data contract serializer fills it through
        /// ExtensionData.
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

        private int _versionNumber;


        [DataMember(IsRequired=true)]
        public string CompanyCode {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }

        /// <summary>
        /// Optional like CountryCode, RegionCode and ProcedureProfileName: when the element is
        /// absent the property stays null.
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

        /// <summary>
        /// The one member the plain configuration contract lacks. It is required, so a payload
        /// without it fails to deserialize, and no range is checked here.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int VersionNumber {
            get { return this._versionNumber; }
            set { this._versionNumber = value; }
        }

        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }

}
