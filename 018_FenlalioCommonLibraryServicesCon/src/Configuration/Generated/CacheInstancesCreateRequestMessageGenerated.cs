/*
 * Generated request for creating cache instances: on top of RequestMessageDataContract it carries
 * one body member, a list of CacheInstanceDataContract, and keeps unknown data for round-tripping.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract()]
    public class CacheInstancesCreateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Null unless a caller assigns a list; no constructor here creates one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> _listCacheInstanceInfoInput;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, so outside code must choose the caller or request
        /// info overload below.
        /// </summary>
        protected CacheInstancesCreateRequestMessageGenerated()
        {
        }

        public CacheInstancesCreateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstancesCreateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Single body member; each list entry is one cache instance to create.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> ListCacheInstanceInfoInput
        {
            get
            {
                return this._listCacheInstanceInfoInput;
            }
            set
            {
                this._listCacheInstanceInfoInput = value;
            }
        }

        /// <summary>
        /// Round-trip storage for elements this contract version does not know.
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
