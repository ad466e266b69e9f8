/*
 * Message contract for the cache instance batch response. It carries the cache instances that were
 * created and the ones that were updated, as full CacheInstanceDataContract objects rather than
 * the narrower create and update shapes. It has no list for deletions. Extension data is held for
 * unknown members but is not a body part.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class CUDCacheInstanceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Created entities come back in the full contract shape, which includes VersionNumber,
        /// unlike the create shape that was sent.
        /// </summary>
        private CustomListDataContract<CacheInstanceDataContract> _createdEntities;

        private CustomListDataContract<CacheInstanceDataContract> _updatedEntities;

        /// <summary>
        /// Unrecognised incoming members are stored here. [NonSerialized] keeps this field out of
        /// field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<CacheInstanceDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                this._createdEntities = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<CacheInstanceDataContract> UpdatedEntities
        {
            get
            {
                return this._updatedEntities;
            }
            set
            {
                this._updatedEntities = value;
            }
        }

        /// <summary>
        /// This property is not marked as a body member, so it never appears in the message body.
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
        
        public CUDCacheInstanceResponseMessageGenerated() : 
                base()
        {
        }
    }
}
