/*
 * Data contract holding the fields needed to create a deployed application info: portal, cluster
 * and node ids, application URL, a front-end flag, the cache instance application and Id. Each
 * property is a plain get/set over its own field, with no checks. It is filled by
 * ConfigurationServiceContractsAdapter.TransformToCreateAttributeGroup, which never sets a version
 * because this shape has none. Extension data keeps members it does not recognise.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [Serializable]
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Configuration")]
    public class DeployedApplicationInfoCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _portalId;

        private string _clusterId;

        private string _nodeId;

        private string _applicationUrl;

        private bool _isFrontEndApplication;

        private string _cacheInstanceApplication;

        /// <summary>
        /// Stored as long, which matches the Int64 ids used in the request messages' delete lists.
        /// </summary>
        private long _id;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired=false, so a message without PortalId still deserializes and leaves the
        /// property null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string PortalId
        {
            get
            {
                return this._portalId;
            }
            set
            {
                this._portalId = value;
            }
        }

        /// <summary>
        /// IsRequired=true: with DataContractSerializer, an incoming message that omits ClusterId
        /// fails to deserialize instead of yielding null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string ClusterId
        {
            get
            {
                return this._clusterId;
            }
            set
            {
                this._clusterId = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string NodeId
        {
            get
            {
                return this._nodeId;
            }
            set
            {
                this._nodeId = value;
            }
        }

        [DataMember(IsRequired=true)]
        public string ApplicationUrl
        {
            get
            {
                return this._applicationUrl;
            }
            set
            {
                this._applicationUrl = value;
            }
        }

        /// <summary>
        /// Also required. Because bool defaults to false, a sender that never sets the flag still
        /// emits false rather than omitting the member.
        /// </summary>
        [DataMember(IsRequired=true)]
        public bool IsFrontEndApplication
        {
            get
            {
                return this._isFrontEndApplication;
            }
            set
            {
                this._isFrontEndApplication = value;
            }
        }

        /// <summary>
        /// Optional like PortalId, so an absent value deserializes as null.
        /// </summary>
        [DataMember(IsRequired=false)]
        public string CacheInstanceApplication
        {
            get
            {
                return this._cacheInstanceApplication;
            }
            set
            {
                this._cacheInstanceApplication = value;
            }
        }

        /// <summary>
        /// Id is required even on the create shape, so the sender must always include it.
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
        /// This property has no DataMember attribute, so it is not itself a contract member. It
        /// holds the unknown data collected for IExtensibleDataObject.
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
