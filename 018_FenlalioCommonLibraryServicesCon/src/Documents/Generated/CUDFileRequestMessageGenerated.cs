using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Request data contract for document CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDFileRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so only the serializer and subclasses can build the request without request
        /// info.
        /// </summary>
        protected CUDFileRequestMessageGenerated() : base()
        {
        }
        public CUDFileRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CUDFileRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #region Data Contract properties

        /// <summary>
        /// The create, update and delete lists can each be null. A single request may combine all
        /// three.
        /// </summary>
        private CustomListDataContract<FileCreateDataContract> _entitiesToCreate;
        /// <summary>
        /// This property represents the documents to be created
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        /// <summary>
        /// Files to update, each carrying its new values.
        /// </summary>
        private CustomListDataContract<FileUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// This property represents the documents to be updated
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FileUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// Files are deleted by id only.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        /// <summary>
        /// This property represents the ids of the documents to be deleted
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
        /// Excluded from binary serialization. It holds elements unknown to this contract version.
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
