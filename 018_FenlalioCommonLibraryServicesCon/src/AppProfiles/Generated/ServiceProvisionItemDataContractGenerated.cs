/*
 * Represents a stored service provision item as a data contract. Its members are identical to the
 * create variant: reference, company and user codes, responsible company and user codes, a CUD
 * list of offer items, an integration flag, an action and an Id. All of them are required. Values
 * pass through plain properties. The IExtensibleDataObject slot keeps unknown elements so they are
 * re-emitted on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// Without any Order, the wire order is alphabetical: Action, CompanyCode,
    /// HasExternalIntegration, Id, Reference, ResponsibleCompanyCode, ResponsibleUserCode,
    /// ServiceItems, UserCode.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Formatter-based serialization ignores this field; the data contract serializer reaches
        /// it through ExtensionData.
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
        /// Required like every member here; a missing element stops deserialization with a
        /// SerializationException.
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
        /// The same offer-item CUD list type the create and update variants use, so nested offer
        /// items share one shape across all three.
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

        /// <summary>
        /// ServiceActionDataContract is another data contract that nests here as a required
        /// element.
        /// </summary>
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
