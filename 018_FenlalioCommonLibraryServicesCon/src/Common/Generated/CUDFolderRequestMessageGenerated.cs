/*
 * Bundles folder changes into one WCF request message: a list of folder create contracts, a list
 * of folder update contracts and a list of long values for deletion. The request base is set up
 * from an IRequestCaller or a RequestMessageInfo passed through the constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [MessageContract]
    public class CUDFolderRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All three lists are null until set; the property setters do no validation or copying.
        /// </summary>
        private CustomListDataContract<FolderCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<FolderUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only subclasses can call this; other code has to provide caller or request info.
        /// </summary>
        protected CUDFolderRequestMessageGenerated()
        {
        }

        public CUDFolderRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDFolderRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<FolderCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<FolderUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// Alphabetical body ordering puts this part second, before EntitiesToUpdate.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get { return _entitiesToDelete; }
            set { _entitiesToDelete = value; }
        }

        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
