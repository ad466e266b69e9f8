/*
 * Sends back the folders that a CUD request created and updated, as two body parts of a WCF
 * response built on ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDFolderResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// These hold full FolderDataContract items, not the create or update shapes used by the
        /// request.
        /// </summary>
        private CustomListDataContract<FolderDataContract> _createdEntities;
        private CustomListDataContract<FolderDataContract> _updatedEntities;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> CreatedEntities
        {
            get { return _createdEntities; }
            set { _createdEntities = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> UpdatedEntities
        {
            get { return _updatedEntities; }
            set { _updatedEntities = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// [NonSerialized] keeps this field out of field-based serialization, and it is not a
        /// message body member.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
