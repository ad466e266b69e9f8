/*
 * Carries a service provision item for an update as a data contract. It has the same nine required
 * members as the create and plain item contracts: reference, company and user codes, responsible
 * codes, a CUD list of offer items, an integration flag, an action and an Id. It adds a tenth, a
 * required int VersionNumber. Properties only store values; unknown elements are kept in
 * ExtensionData and written back on re-serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// With no Order set, members serialize alphabetically: Action, CompanyCode,
    /// HasExternalIntegration, Id, Reference, ResponsibleCompanyCode, ResponsibleUserCode,
    /// ServiceItems, UserCode, VersionNumber.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Skipped by formatter-based serialization; it is filled through ExtensionData.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _reference;

        private string _companyCode;

        private string _userCode;

        private string _responsibleCompanyCode;

        private string _responsibleUserCode;

        private ServiceProvisionOfferItemCUDListDataContract _serviceItems;

        private bool _hasExternalIntegration;

        private ServiceActionDataContract _action;

        private long _id;

        private int _versionNumber;


        /// <summary>
        /// Every member is required, so a payload missing any of the ten elements fails
        /// deserialization.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string Reference {
            get { return this._reference; }
            set { this._reference = value; }
        }

        [DataMember(IsRequired=true)]
        public string CompanyCode {
            get { return this._companyCode; }
            set { this._companyCode = value; }
        }

        [DataMember(IsRequired=true)]
        public string UserCode {
            get { return this._userCode; }
            set { this._userCode = value; }
        }

        [DataMember(IsRequired=true)]
        public string ResponsibleCompanyCode {
            get { return this._responsibleCompanyCode; }
            set { this._responsibleCompanyCode = value; }
        }

        [DataMember(IsRequired=true)]
        public string ResponsibleUserCode {
            get { return this._responsibleUserCode; }
            set { this._responsibleUserCode = value; }
        }

        /// <summary>
        /// Nested offer items use the same CUD list type as the create and plain item contracts.
        /// </summary>
        [DataMember(IsRequired=true)]
        public ServiceProvisionOfferItemCUDListDataContract ServiceItems {
            get { return this._serviceItems; }
            set { this._serviceItems = value; }
        }

        [DataMember(IsRequired=true)]
        public bool HasExternalIntegration {
            get { return this._hasExternalIntegration; }
            set { this._hasExternalIntegration = value; }
        }

        [DataMember(IsRequired=true)]
        public ServiceActionDataContract Action {
            get { return this._action; }
            set { this._action = value; }
        }

        [DataMember(IsRequired=true)]
        public long Id {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// The member that sets this contract apart from the create and plain item contracts. It is
        /// required, and no range is checked here.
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
