/*
 * Groups meta object context creates, updates and deletes into a single WCF request, one body part
 * per list, with deletes carried as long values. Except from derived types, construction requires
 * an IRequestCaller or a RequestMessageInfo, which is handed to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDMetaObjectContextRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Fields start null, and each setter stores the given reference as is.
        /// </summary>
        private CustomListDataContract<MetaObjectContextCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<MetaObjectContextUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so that a message without caller or request info can only come from a
        /// subclass.
        /// </summary>
        protected CUDMetaObjectContextRequestMessageGenerated()
        {
        }

        public CUDMetaObjectContextRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDMetaObjectContextRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// Body parts without an Order are written alphabetically: EntitiesToCreate,
        /// EntitiesToDelete, then EntitiesToUpdate.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get { return _entitiesToDelete; }
            set { _entitiesToDelete = value; }
        }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Not marked as a body member, so WCF does not send it as a part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
