/*
 * Generated request for deleting cache instances; it adds one body member,
 * ListCacheInstancesInput, to RequestMessageDataContract and keeps extension data for version
 * tolerance.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract()]
    public class CacheInstancesDeleteRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Entries are whole CacheInstanceDataContract objects rather than bare ids; it stays null
        /// until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> _listCacheInstancesInput;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Kept protected; public construction needs a request caller or request info, both
        /// forwarded to RequestMessageDataContract.
        /// </summary>
        protected CacheInstancesDeleteRequestMessageGenerated()
        {
        }

        public CacheInstancesDeleteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstancesDeleteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Serialized inside the message body, not as a header.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> ListCacheInstancesInput
        {
            get
            {
                return this._listCacheInstancesInput;
            }
            set
            {
                this._listCacheInstancesInput = value;
            }
        }

        /// <summary>
        /// Unknown incoming elements land here so they are not lost when the message is sent on.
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
