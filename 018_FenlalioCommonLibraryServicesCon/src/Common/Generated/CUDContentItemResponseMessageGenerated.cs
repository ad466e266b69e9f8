/*
 * Carries the content items that a CUD call reports back, as two body parts of a WCF response
 * message built on ResponseMessageDataContract. Each property only stores or returns the list
 * reference it was given.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDContentItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both lists stay null until assigned, so readers of the response must allow for null
        /// parts.
        /// </summary>
        private CustomListDataContract<ContentItemDataContract> _createdEntities;
        private CustomListDataContract<ContentItemDataContract> _updatedEntities;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<ContentItemDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ContentItemDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Not a message body member, so it is not written as a part of the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
