/*
 * Generated shape of a cache instance update: two names, an id, a version number and an optional
 * DeployedApplicationInfosIds aggregation list, serialized under the Configuration contract
 * namespace. Being both Serializable and a data contract, it can pass through
 * DataContractSerializer and through field-based runtime serialization.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Configuration")]
    public class CacheInstanceUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {

        private string _friendlyName;

        private string _fullName;

        private Fenlalio.CommonLibrary.SOA.AggregationListDataContract _deployedApplicationInfosIds;

        private long _id;

        private int _versionNumber;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired=true: a message lacking the FriendlyName element fails to deserialize instead
        /// of leaving the field null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string FriendlyName
        {
            get
            {
                return this._friendlyName;
            }
            set
            {
                this._friendlyName = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string FullName
        {
            get
            {
                return this._fullName;
            }
            set
            {
                this._fullName = value;
            }
        }
        
        /// <summary>
        /// The only optional member: when the element is absent, the property keeps its default of
        /// null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.AggregationListDataContract DeployedApplicationInfosIds
        {
            get
            {
                return this._deployedApplicationInfosIds;
            }
            set
            {
                this._deployedApplicationInfosIds = value;
            }
        }
        
        /// <summary>
        /// Required even though a long always has a value, so the element must appear in every
        /// incoming message.
        /// </summary>
        [DataMember(IsRequired=true)]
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
        /// Also required; a missing VersionNumber element is rejected rather than read as 0.
        /// </summary>
        [DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Holds unknown elements from a newer contract version so they are written back when this
        /// object is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
