/*
 * Generated request for updating cache instances: one body member, ListCacheInstancesToUpdate,
 * layered on RequestMessageDataContract, plus extension data for unknown elements.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract()]
    public class CacheInstancesUpdateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Typed as a list of full CacheInstanceDataContract entries; null until a caller assigns
        /// one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> _listCacheInstancesToUpdate;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types use it; other code picks the caller or info overload.
        /// </summary>
        protected CacheInstancesUpdateRequestMessageGenerated()
        {
        }

        public CacheInstancesUpdateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstancesUpdateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Written to the SOAP body as this request's only own member.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> ListCacheInstancesToUpdate
        {
            get
            {
                return this._listCacheInstancesToUpdate;
            }
            set
            {
                this._listCacheInstancesToUpdate = value;
            }
        }

        /// <summary>
        /// Carries data from a newer contract version through a round trip.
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
