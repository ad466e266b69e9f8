/*
 * Reports the meta object contexts created and updated by a CUD request through two body parts of
 * a WCF response message.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDMetaObjectContextResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed as the full MetaObjectContextDataContract and null unless assigned; the setters
        /// keep the given reference.
        /// </summary>
        private CustomListDataContract<MetaObjectContextDataContract> _createdEntities;
        private CustomListDataContract<MetaObjectContextDataContract> _updatedEntities;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Written as a separate body part; alphabetical order places it before UpdatedEntities.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// [NonSerialized] drops this field from field-based serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
