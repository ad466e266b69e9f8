/*
 * Message contract for a cache instance batch request. Three body members carry the instances to
 * create, the instances to update and the Int64 ids to delete, each through a plain get/set
 * property with no checks. The create and update list types match what the
 * ConfigurationServiceContractsAdapter list overloads return, so those results can be assigned
 * directly to EntitiesToCreate and EntitiesToUpdate.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class CUDCacheInstanceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<CacheInstanceCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<CacheInstanceUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletions are identified by numeric id alone, so no full entity or version travels with
        /// them.
        /// </summary>
        private CustomListDataContract<Int64> _entitiesToDelete;

        /// <summary>
        /// Holds members that were not recognised when a message was read, so they survive a round
        /// trip through IExtensibleDataObject. [NonSerialized] keeps the field out of field-based
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build a request without a caller or request info.
        /// </summary>
        protected CUDCacheInstanceRequestMessageGenerated() : 
                base()
        {
        }

        public CUDCacheInstanceRequestMessageGenerated(IRequestCaller reqCaller)
                : 
                base(reqCaller)
        {
        }

        public CUDCacheInstanceRequestMessageGenerated(RequestMessageInfo reqInfo)
                : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// This may be null. The adapter list overloads return null for an empty source, so an
        /// empty create section arrives as null rather than as an empty list.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CacheInstanceCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                this._entitiesToCreate = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<CacheInstanceUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return this._entitiesToUpdate;
            }
            set
            {
                this._entitiesToUpdate = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<Int64> EntitiesToDelete
        {
            get
            {
                return this._entitiesToDelete;
            }
            set
            {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// This has no [MessageBodyMember] attribute, so it is not sent as a body part of the
        /// message.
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
