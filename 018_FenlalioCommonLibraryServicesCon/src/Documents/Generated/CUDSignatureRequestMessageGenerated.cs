using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    /// <summary>
    /// Request data contract for document signature CUD data operations.
    /// </summary>
    [MessageContract]
    public partial class CUDSignatureRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so only the serializer and subclasses can create an empty request.
        /// </summary>
        protected CUDSignatureRequestMessageGenerated() : base()
        {
        }
        public CUDSignatureRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CUDSignatureRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #region Data Contract properties

        /// <summary>
        /// The create, update and delete lists are each optional and may be combined in one
        /// request.
        /// </summary>
        private CustomListDataContract<SignatureCreateDataContract> _entitiesToCreate;
        /// <summary>
        /// This property represents the document signatures to be created
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SignatureCreateDataContract> EntitiesToCreate
        {
            get { return _entitiesToCreate; }
            set { _entitiesToCreate = value; }
        }

        /// <summary>
        /// Signatures to update, each carrying its new values.
        /// </summary>
        private CustomListDataContract<SignatureUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// This property represents the document signatures to be updated
        /// The property is optional.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SignatureUpdateDataContract> EntitiesToUpdate
        {
            get { return _entitiesToUpdate; }
            set { _entitiesToUpdate = value; }
        }

        /// <summary>
        /// Signatures are deleted by id only.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;
        /// <summary>
        /// This property represents the ids of the documents signatures to be deleted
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
        /// Excluded from binary serialization. It keeps unknown elements during data contract round
        /// trips.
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
