using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Request data contract for document file extension CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDFileExtensionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so only the message serializer and subclasses can create the request without
        /// request info.
        /// </summary>
        protected CUDFileExtensionRequestMessageGenerated() : base()
        {
        }
        public CUDFileExtensionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CUDFileExtensionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #region Data Contract properties

        /// <summary>
        /// A null list and an empty list both mean that nothing of that kind is sent.
        /// </summary>
        private CustomListDataContract<FileExtensionCreateDataContract> _entitiesToCreate;
        /// <summary>
        /// This property represents the document file extensions to be created
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileExtensionCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        /// <summary>
        /// Each update entry carries the values for one existing file extension.
        /// </summary>
        private CustomListDataContract<FileExtensionUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// This property represents the document file extensions to be updated
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileExtensionUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// Deletion needs only the ids. No version check travels with them.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        /// <summary>
        /// This property represents the ids of the documents file extensions to be deleted
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get { return _entitiesToDelete; }
            set { _entitiesToDelete = value; }
        }

        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Kept out of binary serialization. Data contract serialization still keeps unknown
        /// elements here, so data from newer contract versions survives a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// <copyKeywords file="Generator/_generator_log.txt">
        /// <![CDATA[Keyword from _generator_log.txt: C#_Items/I&TService/DataContracts/_common/ExtensionData  _generator_log.txt line:#965]]>
        /// </copyKeywords>
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
