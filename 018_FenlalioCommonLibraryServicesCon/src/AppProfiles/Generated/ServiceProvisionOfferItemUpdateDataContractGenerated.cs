/*
 * Carries an offer item for an update as a data contract. It has the create and plain offer-item
 * members (OfferReference, ResourceName, Quantity, StartDate, ExpireDate, Id) plus a required int
 * VersionNumber. Values pass straight through properties. The DataMember flags set which elements
 * are mandatory, and unknown elements round-trip through ExtensionData.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
     

    
    /// <summary>
    /// No Order is set, so the wire order is ExpireDate, Id, OfferReference, Quantity,
    /// ResourceName, StartDate, VersionNumber.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionOfferItemUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from formatter-based serialization; filled only through ExtensionData.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _offerReference;

        private string _resourceName;

        private int _quantity;

        private System.Nullable<System.DateTime> _startDate;

        private System.Nullable<System.DateTime> _expireDate;

        private long _id;

        private int _versionNumber;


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
        /// Required int with no range check in this type.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int Quantity {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        /// <summary>
        /// Optional and nullable: an absent element gives null, and no ordering against ExpireDate
        /// is enforced here.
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

        /// <summary>
        /// The only member the create and plain offer-item contracts lack. It is required.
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
