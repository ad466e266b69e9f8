/*
 * Describes one offer item for creation as a data contract. It has a required offer reference,
 * quantity and Id, an optional resource name, and optional start and expire dates. Values pass
 * through plain properties. The DataMember flags say which elements must appear, and unknown
 * elements are kept in ExtensionData for the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// No Order is set, so elements go out alphabetically: ExpireDate, Id, OfferReference,
    /// Quantity, ResourceName, StartDate.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionOfferItemCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Formatter-based serialization leaves this out; the data contract serializer fills it via
        /// ExtensionData.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _offerReference;

        private string _resourceName;

        private int _quantity;

        private System.Nullable<System.DateTime> _startDate;

        private System.Nullable<System.DateTime> _expireDate;

        private long _id;


        [DataMember(IsRequired=true)]
        public string OfferReference {
            get { return this._offerReference; }
            set { this._offerReference = value; }
        }

        [DataMember(IsRequired=false)]
        public string ResourceName {
            get { return this._resourceName; }
            set { this._resourceName = value; }
        }

        /// <summary>
        /// Required int with no range check here, so zero or a negative count passes through the
        /// contract unchanged.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int Quantity {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        /// <summary>
        /// Nullable and optional: when the element is absent, StartDate reads as null rather than
        /// DateTime.MinValue. The same holds for ExpireDate.
        /// </summary>
        [DataMember(IsRequired=false)]
        public System.Nullable<System.DateTime> StartDate {
            get { return this._startDate; }
            set { this._startDate = value; }
        }

        [DataMember(IsRequired=false)]
        public System.Nullable<System.DateTime> ExpireDate {
            get { return this._expireDate; }
            set { this._expireDate = value; }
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
