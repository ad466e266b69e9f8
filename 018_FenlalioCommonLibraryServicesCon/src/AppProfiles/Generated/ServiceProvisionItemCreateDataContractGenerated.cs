/*
 * Describes a service provision item for creation as a data contract. It holds nine required
 * members: reference and company/user codes, a nested ServiceProvisionOfferItemCUDListDataContract
 * of offer items, an external-integration flag, an action contract, and an Id. The type only
 * stores values; the data contract serializer moves them. Elements the type does not recognise are
 * kept in ExtensionData so they survive a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// No Order is set, so members serialize alphabetically: Action, CompanyCode,
    /// HasExternalIntegration, Id, Reference, ResponsibleCompanyCode, ResponsibleUserCode,
    /// ServiceItems, UserCode.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Left out of formatter-based serialization; only the IExtensibleDataObject path uses it.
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


        /// <summary>
        /// Every member of this contract is required, so omitting any one element makes
        /// deserialization throw a SerializationException.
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
        /// Offer items nest here as a CUD list whose entries are the offer-item create and update
        /// contracts. The element must be present because it is required.
        /// </summary>
        [DataMember(IsRequired=true)]
        public ServiceProvisionOfferItemCUDListDataContract ServiceItems {
            get { return this._serviceItems; }
            set { this._serviceItems = value; }
        }

        /// <summary>
        /// Required bool: an absent element is an error, not a silent false.
        /// </summary>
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

        public ExtensionDataObject ExtensionData {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }

}
